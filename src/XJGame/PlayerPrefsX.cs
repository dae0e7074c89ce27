/*
 * Saves a string array in PlayerPrefs as one newline-joined string; an empty or missing value
 * reads back as an empty array.
 */
using UnityEngine;

namespace XJGame
{
    public static class PlayerPrefsX
    {
        public static void SetStringArray(string key, string[] stringArray)
        {
            PlayerPrefs.SetString(key, string.Join("\n", stringArray));
        }

        public static string[] GetStringArray(string key)
        {
            string value = PlayerPrefs.GetString(key);
            return value.Length == 0 ? new string[0] : value.Split('\n');
        }
    }
}
