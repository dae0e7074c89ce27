/*
 * Caches one WaitForSeconds per duration, so repeated waits of the same length reuse one object;
 * keys match only exactly equal floats.
 */
using System.Collections.Generic;
using UnityEngine;

namespace XJGame
{
    public static class Yielders
    {
        private static readonly Dictionary<float, WaitForSeconds> waitForSeconds = new Dictionary<float, WaitForSeconds>();

        public static WaitForSeconds GetWaitForSeconds(float seconds)
        {
            if (!waitForSeconds.TryGetValue(seconds, out WaitForSeconds wait))
            {
                wait = new WaitForSeconds(seconds);
                waitForSeconds.Add(seconds, wait);
            }
            return wait;
        }
    }
}
