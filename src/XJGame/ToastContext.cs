/*
 * Holds a toast's text and style; ContextManager calls Show, which writes the text to the Unity
 * log whatever the style.
 */
using UnityEngine;

namespace XJGame
{
    public enum ToastStyle
    {
        JUMP
    }

    public class ToastContext
    {
        public string Text;
        public ToastStyle Style;

        public ToastContext(string text, ToastStyle style)
        {
            Text = text;
            Style = style;
        }

        /// <summary>
        /// 提示框的界面是美术资源，这里只输出文字
        /// </summary>
        public void Show()
        {
            Debug.Log(Text);
        }
    }
}
