// Stand-in for the Unity engine (UnityEngine.Object, Component, Behaviour): not Unity, only what the game's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Destroy queues objects for Host's end of frame, FindObjectsOfType searches the components of
    /// active objects, and Instantiate clones an object along with its component fields.
    /// </summary>
    public class Object
    {
        private string objectName;
        internal bool destroyed;

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        /// <summary>
        /// Destroys the object at the end of the frame.
        /// </summary>
        public static void Destroy(Object obj)
        {
            Host.destroyQueue.Add(obj);
        }

        public static GameObject Instantiate(GameObject original, Transform parent)
        {
            GameObject copy = original.CloneInto(parent);
            copy.name = original.name + "(Clone)";
            copy.WakeUp();
            return copy;
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            List<T> found = new List<T>();
            foreach (GameObject go in Host.ActiveObjects())
            {
                foreach (Component component in go.components)
                {
                    if (component is T t)
                    {
                        found.Add(t);
                    }
                }
            }
            return found.ToArray();
        }

        // There is one scene here: nothing is unloaded.
        public static void DontDestroyOnLoad(Object target)
        {
        }

        // As in Unity, a destroyed object equals null.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = (object)a == null || a.destroyed;
            bool bNull = (object)b == null || b.destroyed;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return base.Equals(other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        public T GetComponentInParent<T>()
        {
            for (Transform t = transform; t != null; t = t.parent)
            {
                T found = t.gameObject.GetComponent<T>();
                if (found != null)
                {
                    return found;
                }
            }
            return default(T);
        }

        /// <summary>
        /// Unlike Unity's default, components on inactive children are included too.
        /// </summary>
        public T[] GetComponentsInChildren<T>()
        {
            List<T> found = new List<T>();
            foreach (Component component in gameObject.components)
            {
                if (component is T t)
                {
                    found.Add(t);
                }
            }
            foreach (Transform child in transform.children)
            {
                found.AddRange(child.GetComponentsInChildren<T>());
            }
            return found.ToArray();
        }

        // A copy for Instantiate: public fields are copied as the inspector's data would be, lists as new lists.
        internal Component CopyTo(GameObject owner)
        {
            // Unlike Unity, private fields marked SerializeField are not copied, and references
            // into the original's hierarchy are not remapped to the clone.
            Component copy = (Component)Activator.CreateInstance(GetType());
            copy.gameObject = owner;
            foreach (FieldInfo field in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                object value = field.GetValue(this);
                if (value is IList && !field.FieldType.IsArray)
                {
                    value = Activator.CreateInstance(field.FieldType, value);
                }
                field.SetValue(copy, value);
            }
            return copy;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }
}
