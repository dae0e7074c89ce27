using UnityEngine;

namespace XJGame
{
    public class PoolObject : MonoBehaviour
    {
        /// <summary>
        /// 是否在对象池中
        /// </summary>
        public bool isPooled;
    }
}
