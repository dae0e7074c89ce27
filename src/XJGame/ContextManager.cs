/*
 * Pushes each toast context onto a stack, then shows it at once by logging its text.
 */
using System.Collections.Generic;

namespace XJGame
{
    public class ContextManager
    {
        public readonly Stack<ToastContext> ContextStack = new Stack<ToastContext>();

        public void Push(ToastContext context)
        {
            ContextStack.Push(context);
            context.Show();
        }
    }
}
