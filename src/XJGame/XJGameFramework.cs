/*
 * Sends SceneFirstLoad once, one frame after this object's Start, to whoever has subscribed to
 * loadEvent by then. Instance is set in Awake, ahead of the subscriptions that the wait allows
 * for.
 */
using System;
using System.Collections;
using UnityEngine;

namespace XJGame
{
    public enum LoadEvenetType
    {
        SceneFirstLoad
    }

    public class XJGameFramework : MonoBehaviour
    {
        public static XJGameFramework Instance;
        public event Action<LoadEvenetType> loadEvent;

        void Awake()
        {
            Instance = this;
        }

        void Start()
        {
            StartCoroutine(FirstLoad());
        }

        //等一帧，让各系统在Start中注册loadEvent后再通知
        IEnumerator FirstLoad()
        {
            yield return null;
            loadEvent?.Invoke(LoadEvenetType.SceneFirstLoad);
        }
    }
}
