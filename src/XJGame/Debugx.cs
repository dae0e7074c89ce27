/*
 * Passes the message straight on to Unity's Debug.LogError.
 */
using UnityEngine;

namespace XJGame
{
    public static class Debugx
    {
        public static void LogError(object message)
        {
            Debug.LogError(message);
        }
    }
}
