/*
 * Gives localized text by key from the Localization table, read on the first call. Each line
 * splits at its first comma only, so text may contain commas. An unknown key throws.
 */
using System.Collections.Generic;
using System.Linq;

namespace XJGame
{
    public static class LTLocalization
    {
        private static Dictionary<string, string> texts;

        public static string GetText(string key)
        {
            if (texts == null)
            {
                texts = TableData.ReadLines("Localization").Select(line => line.Split(',', 2)).ToDictionary(values => values[0], values => values[1]);
            }
            return texts[key];
        }
    }
}
