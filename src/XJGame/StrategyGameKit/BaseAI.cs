/*
 * Moves the enemy along x toward the main player at speed units per second while it is farther
 * than stopDistance, keeping y and z. Start hooks the character's DeadEvent to disable this
 * component, which ends its Update.
 */
using UnityEngine;

namespace XJGame.StrategyGameKit
{
    /// <summary>
    /// 敌人的AI：走向主角，死亡后停止
    /// </summary>
    public class BaseAI : MonoBehaviour
    {
        public float speed = 1;
        public float stopDistance = 1;

        void Start()
        {
            GetComponent<Character>().DeadEvent += sender => enabled = false;
        }

        void Update()
        {
            Vector3 position = transform.position;
            float target = GunBloodGameData.Instance.MainPlayer.transform.position.x;
            if (Mathf.Abs(target - position.x) > stopDistance)
            {
                transform.position = new Vector3(position.x + (target > position.x ? speed : -speed) * Time.deltaTime, position.y, position.z);
            }
        }
    }
}
