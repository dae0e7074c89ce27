// Stand-in for the Unity engine (UnityEngine.Input, KeyCode): the keys Host's frame holds.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Holds what Host.Frame sets; keys count as newly pressed only in its first frame.
    /// </summary>
    public static class Input
    {
        private static KeyCode[] held = new KeyCode[0];
        private static bool pressed;
        private static bool mouseDown;

        internal static void Set(KeyCode[] keys, bool firstFrame, bool mouse)
        {
            held = keys;
            pressed = firstFrame;
            mouseDown = mouse;
        }

        public static bool GetKey(KeyCode key)
        {
            return Array.IndexOf(held, key) >= 0;
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return pressed && GetKey(key);
        }

        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && mouseDown;
        }
    }

    public enum KeyCode
    {
        Q,
        LeftArrow,
        RightArrow
    }
}
