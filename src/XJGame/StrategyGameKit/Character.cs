/*
 * Base for game characters that runs one queued action per frame. Awake points BornMovement at
 * Born and DeathMovement at Die. Start queues BornMovement, so BornEvent fires on the first
 * Update. Die, once queued, removes the character from CharacterLoader's opponent list and fires
 * DeadEvent, which BaseAI uses to stop.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace XJGame.StrategyGameKit
{
    public class Character : MonoBehaviour
    {
        public CharacterData CharacterData;
        public ColliderController ColliderController;
        public List<BuffInfo> BuffList = new List<BuffInfo>();
        /// <summary>
        /// 下一帧执行的动作
        /// </summary>
        public Action NextMovement;
        public Action BornMovement;
        public Action DeathMovement;
        public event Action<object> BornEvent;
        public event Action<object> DeadEvent;

        void Awake()
        {
            ColliderController = GetComponent<ColliderController>();
            BornMovement = Born;
            DeathMovement = Die;
        }

        //组件都Start后出生，让它们能收到出生事件
        void Start()
        {
            NextMovement = BornMovement;
        }

        protected virtual void Update()
        {
            if (NextMovement != null)
            {
                // Cleared before the action runs, so the action can queue the next one without it
                // being wiped.
                Action movement = NextMovement;
                NextMovement = null;
                movement();
            }
        }

        private void Born()
        {
            BornEvent?.Invoke(this);
        }

        private void Die()
        {
            CharacterLoader.Instance.OpponentTeamList.Remove(this);
            DeadEvent?.Invoke(this);
        }
    }
}
