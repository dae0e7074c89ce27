/*
 * Pools prefab copies per Resources path. GetObjectFromPool tops up the path's stack to autoCreate
 * inactive copies under the manager, then pops one, marks it unpooled, detaches it and sets its
 * active state. ReturnObjectToPool reverses this and pushes the object back onto its recorded
 * path's stack.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace XJGame
{
    public class ResourceManager : MonoBehaviour
    {
        private static ResourceManager instance;
        private readonly Dictionary<string, Stack<GameObject>> pool = new Dictionary<string, Stack<GameObject>>();
        private readonly Dictionary<GameObject, string> poolPath = new Dictionary<GameObject, string>();

        public static ResourceManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GameObject("ResourceManager").AddComponent<ResourceManager>();
                }
                return instance;
            }
        }

        /// <summary>
        /// 从对象池取出path的对象，池中不足autoCreate个时先补足
        /// </summary>
        public GameObject GetObjectFromPool(string path, bool autoActive, int autoCreate, Type poolObjectType, bool isUI)
        {
            if (!pool.TryGetValue(path, out Stack<GameObject> objects))
            {
                objects = new Stack<GameObject>();
                pool.Add(path, objects);
            }
            // Starts at the current count. With autoCreate 1, an empty stack gets one copy and a
            // stack already holding one gets none. With autoCreate 0 on an empty stack, Pop
            // throws.
            for (int i = objects.Count; i < autoCreate; i++)
            {
                GameObject created = Instantiate(Resources.Load(path) as GameObject, transform);
                created.SetActive(false);
                poolPath.Add(created, path);
                objects.Push(created);
            }
            GameObject go = objects.Pop();
            ((PoolObject)go.GetComponent(poolObjectType)).isPooled = false;
            go.transform.SetParent(null);
            go.SetActive(autoActive);
            return go;
        }

        /// <summary>
        /// 归还对象：失活并放回池中
        /// </summary>
        public void ReturnObjectToPool(GameObject go, bool isUI)
        {
            go.GetComponent<PoolObject>().isPooled = true;
            go.SetActive(false);
            go.transform.SetParent(transform);
            // Only copies made by GetObjectFromPool are in poolPath, so only they can be returned.
            pool[poolPath[go]].Push(go);
        }
    }
}
