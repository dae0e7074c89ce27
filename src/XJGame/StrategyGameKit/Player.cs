/*
 * Runs Character's queued action, then walks with the arrow keys at speed units per second,
 * clamped to the move range. Right wins when both keys are held. With speed 5 and a 0.02 s frame,
 * one step is 0.1.
 */
using UnityEngine;

namespace XJGame.StrategyGameKit
{
    public class Player : Character
    {
        public float speed = 5;

        /// <summary>
        /// 左右方向键在移动范围内行走
        /// </summary>
        protected override void Update()
        {
            base.Update();
            float direction = Input.GetKey(KeyCode.RightArrow) ? 1 : Input.GetKey(KeyCode.LeftArrow) ? -1 : 0;
            SceneConfig config = FightSceneManager.Instance.PointConfig;
            float x = Mathf.Clamp(transform.position.x + direction * speed * Time.deltaTime, config.MoveRangeX_Min, config.MoveRangeX_Max);
            transform.position = new Vector3(x, transform.position.y, transform.position.z);
        }
    }
}
