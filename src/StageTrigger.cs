/*
 * A pooled trigger zone that restarts the fight with a stored stage id when the player clicks
 * while standing inside it. The static helpers fetch triggers from the pool and return all of
 * them.
 */
using UnityEngine;
using XJGame;
using XJGame.StrategyGameKit;

public class StageTrigger : PoolObject {
    private string stageToJump;
    /// <summary>
    /// 玩家是否在触发器内，每个物理帧重新判断
    /// </summary>
    private bool playerInside;
    private static string path = "Prefab/BackGround/StageTrigger";
    /// <summary>
    /// 销毁所有关卡触发器 战斗结束后回调
    /// </summary>
    public static void DestroyAllTrigger()
    {
        StageTrigger[] stageTriggers = FindObjectsOfType<StageTrigger>();
        for(int i = 0; i < stageTriggers.Length; i++)
        {
            // Finds every active StageTrigger and hands each back to the pool.
            ResourceManager.Instance.ReturnObjectToPool(stageTriggers[i].gameObject, false);
        }
    }

    public static void CreateTrigger(Vector3 position,string stageToJump)
    {
        StageTrigger stageTrigger = ResourceManager.Instance.GetObjectFromPool(path, true, 1,typeof(StageTrigger), false).GetComponent<StageTrigger>();
        stageTrigger.Init( position,  stageToJump);
    }

    public void Init(Vector3 position, string stageToJump)
    {
        this.transform.position = position;
        this.stageToJump = stageToJump;
    }

    /// <summary>
    /// Runs during physics steps and re-raises the flag after FixedUpdate cleared it, so it stays
    /// true only while a Player overlaps.
    /// </summary>
    private void OnTriggerStay2D(Collider2D collider2D)
    {
        Character character = collider2D.GetCharacter();
        if(character != null)
        {
            if (character is Player)
            {
                playerInside = true;
            }
        }
    }

    private void FixedUpdate()
    {
        playerInside = false;
    }

    /// <summary>
    /// On frames without a physics step the flag keeps its last value. The click passes stageToJump
    /// as set by Init.
    /// </summary>
    private void Update()
    {
        if (playerInside && Input.GetMouseButtonDown(0))
        {
            FightSceneManager.Instance.Reset(stageToJump);
        }
    }
}
