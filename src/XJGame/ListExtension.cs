/*
 * Dedupes the list in place, keeping each item's first occurrence in order; the same list object
 * is cleared and refilled.
 */
using System.Collections.Generic;
using System.Linq;

namespace XJGame
{
    public static class ListExtension
    {
        /// <summary>
        /// 去掉重复的元素，保留第一次出现的
        /// </summary>
        public static void RemoveRepeatObj<T>(this List<T> list)
        {
            List<T> distinct = list.Distinct().ToList();
            list.Clear();
            list.AddRange(distinct);
        }
    }
}
