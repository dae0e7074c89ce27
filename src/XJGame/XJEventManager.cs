/*
 * A string-keyed event bus. AddListener combines each handler into the delegate stored for the
 * name, starting from null when there is none. PostNotification calls the handlers in the order
 * they were added and does nothing for a name with no listeners.
 */
using System;
using System.Collections.Generic;

namespace XJGame
{
    public class XJEventManager
    {
        private readonly Dictionary<string, EventHandler> listeners = new Dictionary<string, EventHandler>();

        public void AddListener(string eventName, EventHandler listener)
        {
            listeners.TryGetValue(eventName, out EventHandler handlers);
            listeners[eventName] = handlers + listener;
        }

        public void PostNotification(string eventName, object sender, EventArgs args)
        {
            if (listeners.TryGetValue(eventName, out EventHandler handlers))
            {
                handlers(sender, args);
            }
        }
    }
}
