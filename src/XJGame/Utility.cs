/*
 * The cast keeps the division from being integer division: 1920 by 1080 gives about 1.78, not 1.
 */
using UnityEngine;

namespace XJGame
{
    public static class Utility
    {
        /// <summary>
        /// 屏幕宽高比
        /// </summary>
        public static float DeviceAspect
        {
            get { return (float)Screen.width / Screen.height; }
        }
    }
}
