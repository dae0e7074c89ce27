// Stand-in for the Unity engine's player loop: not Unity API, the host's part that the example and the tests drive.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Drives frames by hand. Each frame sets input and sends Start to enabled scripts not yet
    /// started. It then sends FixedUpdate, trigger messages, the clicked object's OnMouseDown and
    /// Update, and steps the coroutines and Invoke calls that are due. Last it applies queued
    /// destroys and counts the frame. Time advances only through Frame, by 0.02 seconds each.
    /// </summary>
    public static class Host
    {
        internal class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public float resumeAt;
            public int frame;
        }

        internal class Invocation
        {
            public MonoBehaviour owner;
            public string method;
            public float due;
            public float rate;
        }

        private const float epsilon = 0.001f;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> destroyQueue = new List<Object>();
        internal static readonly List<Routine> routines = new List<Routine>();
        internal static readonly List<Invocation> invocations = new List<Invocation>();

        internal static GameObject[] ActiveObjects()
        {
            return objects.FindAll(go => go.activeInHierarchy).ToArray();
        }

        /// <summary>
        /// Runs count frames with keys held (pressed on the first), the left mouse button pressed on the first,
        /// and the GameObject named click clicked on the first (its OnMouseDown).
        /// </summary>
        public static void Frame(int count = 1, bool mouse = false, string click = null, params KeyCode[] keys)
        {
            for (int i = 0; i < count; i++)
            {
                Input.Set(keys, i == 0, i == 0 && (mouse || click != null));
                foreach (MonoBehaviour script in Object.FindObjectsOfType<MonoBehaviour>())
                {
                    if (!script.started && script.enabled)
                    {
                        script.started = true;
                        script.Send("Start");
                    }
                }
                // One physics step a frame (FixedUpdate), with no physics engine: overlapping unit boxes around colliders stand for touching triggers.
                SendToScripts("FixedUpdate");
                Collider2D[] colliders = Object.FindObjectsOfType<Collider2D>();
                foreach (Collider2D other in colliders)
                {
                    foreach (Collider2D trigger in colliders)
                    {
                        // Unlike Unity, pairs are not checked for isTrigger or a Rigidbody2D: any
                        // two objects with colliders less than one unit apart on x and y both get
                        // OnTriggerStay2D.
                        if (other.gameObject != trigger.gameObject && Mathf.Abs(other.transform.position.x - trigger.transform.position.x) < 1
                            && Mathf.Abs(other.transform.position.y - trigger.transform.position.y) < 1)
                        {
                            Send(trigger.gameObject, "OnTriggerStay2D", other);
                        }
                    }
                }
                GameObject clicked = i == 0 && click != null ? GameObject.Find(click) : null;
                if (clicked != null)
                {
                    Send(clicked, "OnMouseDown");
                }
                SendToScripts("Update");
                foreach (Routine routine in routines.ToArray())
                {
                    // The frame check keeps a coroutine already stepped this frame from stepping
                    // again, and epsilon absorbs float error in frameCount times 0.02.
                    if (routine.frame < Time.frameCount && Time.time >= routine.resumeAt - epsilon)
                    {
                        Step(routine);
                    }
                }
                foreach (Invocation invocation in invocations.ToArray())
                {
                    if (Time.time >= invocation.due - epsilon && invocations.Contains(invocation))
                    {
                        if (invocation.rate < 0)
                        {
                            invocations.Remove(invocation);
                        }
                        invocation.due += invocation.rate;
                        invocation.owner.Send(invocation.method);
                    }
                }
                EndOfFrame();
                Time.frameCount++;
            }
        }

        /// <summary>
        /// Unloads the scene: every object is destroyed now.
        /// </summary>
        public static void Clear()
        {
            foreach (GameObject go in objects.ToArray())
            {
                if (go.transform.parent == null)
                {
                    DestroyNow(go);
                }
            }
            destroyQueue.Clear();
            routines.Clear();
            invocations.Clear();
        }

        internal static void Step(Routine routine)
        {
            routine.frame = Time.frameCount;
            if (routine.body.MoveNext())
            {
                routine.resumeAt = routine.body.Current is WaitForSeconds wait ? Time.time + wait.seconds : 0;
                if (!routines.Contains(routine))
                {
                    routines.Add(routine);
                }
            }
            else
            {
                routines.Remove(routine);
            }
        }

        private static void SendToScripts(string message)
        {
            foreach (MonoBehaviour script in Object.FindObjectsOfType<MonoBehaviour>())
            {
                if (script.started && script.enabled && script.gameObject.activeInHierarchy)
                {
                    script.Send(message);
                }
            }
        }

        private static void Send(GameObject target, string message, params object[] args)
        {
            foreach (Component component in target.components.ToArray())
            {
                (component as MonoBehaviour)?.Send(message, args);
            }
        }

        private static void EndOfFrame()
        {
            foreach (Object obj in destroyQueue.ToArray())
            {
                if (obj is GameObject go)
                {
                    DestroyNow(go);
                }
                else if (obj is Component component)
                {
                    component.destroyed = true;
                    component.gameObject.components.Remove(component);
                }
            }
            destroyQueue.Clear();
            // Coroutines stop when their object is destroyed or made inactive, Invoke when it is destroyed.
            routines.RemoveAll(routine => routine.owner.destroyed || !routine.owner.gameObject.activeInHierarchy);
            invocations.RemoveAll(invocation => invocation.owner.destroyed);
        }

        private static void DestroyNow(GameObject go)
        {
            foreach (Transform child in go.transform.children.ToArray())
            {
                DestroyNow(child.gameObject);
            }
            go.transform.SetParent(null);
            go.destroyed = true;
            foreach (Component component in go.components)
            {
                component.destroyed = true;
            }
            objects.Remove(go);
        }
    }
}
