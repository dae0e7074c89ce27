// Stand-in for the Unity engine (UnityEngine.GameObject): not Unity, only what the game's scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        // False for a prefab loaded from Resources: it is not in the scene and gets no messages.
        internal readonly bool inScene;
        public string tag = "Untagged";

        public GameObject(string name) : this(name, true)
        {
        }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            this.inScene = inScene;
            transform = new Transform();
            transform.gameObject = this;
            components.Add(transform);
            if (inScene)
            {
                Host.objects.Add(this);
            }
        }

        public Transform transform { get; }

        public bool activeSelf { get; private set; } = true;

        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        /// <summary>
        /// Only sets the flag and sends Awake where due; Unity's SetActive also sends OnEnable or
        /// OnDisable, which this stub never sends.
        /// </summary>
        public void SetActive(bool value)
        {
            activeSelf = value;
            WakeUp();
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            Component component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            WakeUp();
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component component in components)
            {
                if (component is T t)
                {
                    return t;
                }
            }
            return default(T);
        }

        public Component GetComponent(Type type)
        {
            return components.Find(type.IsInstanceOfType);
        }

        /// <summary>
        /// Compares whole names only, unlike Unity's Find, which also takes a hierarchy path such
        /// as UIRoot/TreasureIcon; here such a path gives null.
        /// </summary>
        public static GameObject Find(string name)
        {
            return Array.Find(Host.ActiveObjects(), go => go.name == name);
        }

        /// <summary>
        /// Any tag is accepted: a tag that is not defined gives null here, unlike Unity, which
        /// throws.
        /// </summary>
        public static GameObject FindWithTag(string tag)
        {
            return Array.Find(Host.ActiveObjects(), go => go.tag == tag);
        }

        // Awake, once, for each script of an object that is active in the scene.
        internal void WakeUp()
        {
            if (!inScene || !activeInHierarchy)
            {
                return;
            }
            foreach (Component component in components.ToArray())
            {
                if (component is MonoBehaviour behaviour && !behaviour.awoken)
                {
                    behaviour.awoken = true;
                    behaviour.Send("Awake");
                }
            }
            foreach (Transform child in transform.children.ToArray())
            {
                child.gameObject.WakeUp();
            }
        }

        internal GameObject CloneInto(Transform parent)
        {
            GameObject copy = new GameObject(name, true);
            copy.tag = tag;
            copy.activeSelf = activeSelf;
            copy.transform.SetParent(parent);
            copy.transform.localPosition = transform.localPosition;
            copy.transform.localScale = transform.localScale;
            foreach (Component component in components)
            {
                if (!(component is Transform))
                {
                    copy.components.Add(component.CopyTo(copy));
                }
            }
            foreach (Transform child in transform.children)
            {
                child.gameObject.CloneInto(copy.transform);
            }
            return copy;
        }
    }
}
