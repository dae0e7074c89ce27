/*
 * Turns the ragdoll on or off across every Rigidbody2D on this object and its children; Awake
 * turns it off, making them kinematic.
 */
using UnityEngine;

namespace XJGame.StrategyGameKit
{
    public class ColliderController : MonoBehaviour
    {
        void Awake()
        {
            RagdollSwitch(false);
        }

        /// <summary>
        /// 打开时骨骼的刚体不再受动画控制，成为布娃娃
        /// </summary>
        public void RagdollSwitch(bool on)
        {
            foreach (Rigidbody2D body in GetComponentsInChildren<Rigidbody2D>())
            {
                body.isKinematic = !on;
            }
        }
    }
}
