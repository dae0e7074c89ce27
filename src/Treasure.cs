/*
 * A pooled treasure chest that the main player can pick up when standing close to it. Init stores
 * the item id and the stage property slot, then starts Check every 0.3 s. Pick checks the item's
 * record and stack limit, clears the stage slot, returns the chest to the pool and increments the
 * item quantity. It then posts PICK_TREASURE and tells the TreasureManager; other outcomes show a
 * toast or return false silently.
 */
using UnityEngine;
using XJGame;

/// <summary>
/// 宝箱实体
/// </summary>
public class Treasure : PoolObject
{
    /// <summary>
    /// 感知距离
    /// </summary>
    private const float perceptionDistance = 1;
    /// <summary>
    /// 对应物品的id，用于玩家拾取
    /// </summary>
    private string itemId;
    //属性格子号
    private int propertyIndex;
    /// <summary>
    /// 是否可拾取
    /// </summary>
    public bool canPick;

    /// <summary>
    /// 注入信息
    /// </summary>
    /// <param name="itemId"></param>
    public void Init(string itemId,int propertyIndex)
    {
        this.itemId = itemId;
        this.propertyIndex = propertyIndex;
        // The first Check runs at once with delay 0, so canPick reflects the distance immediately.
        canPick = false;
        InvokeRepeating("Check", 0, 0.3f);
    }

    public void DestroySelf()
    {
        // Returns the object to the pool only while isPooled is false.
        if (!isPooled)
        {
            ResourceManager.Instance.ReturnObjectToPool(this.gameObject, true);
        }
    }


    /// <summary>
    /// 拾取宝箱，这个过程中会调用一次Check来确保canPick是准确的
    /// </summary>
    /// <returns>拾取成功返回true</returns>
    public bool Pick()
    {
        if (canPick)
        {
            if (!isPooled)
            {
                if (GameData.Instance.itemRecordDataDictionary.ContainsKey(itemId))
                {
                    // For quantity 2 and OverlyLine 3 the pick succeeds and the quantity becomes
                    // 3, so the next pick of that id shows the toast.
                    if (GameData.Instance.itemRecordDataDictionary[itemId].Quantity < GameData.Instance.itemDataDictionary[itemId].OverlyLine)
                    {
                        switch (propertyIndex)
                        {
                            case 1:
                                GameData.Instance.stageDataDictionary[GunBloodGameData.Instance.currentStageId].PropertyId1 = "-1";//表示当前属性i被拾取
                                break;
                            case 2:
                                GameData.Instance.stageDataDictionary[GunBloodGameData.Instance.currentStageId].PropertyId2 = "-1";//表示当前属性i被拾取
                                break;
                            case 3:
                                GameData.Instance.stageDataDictionary[GunBloodGameData.Instance.currentStageId].PropertyId3 = "-1";//表示当前属性i被拾取
                                break;
                            case 4:
                                GameData.Instance.stageDataDictionary[GunBloodGameData.Instance.currentStageId].PropertyId4 = "-1";//表示当前属性i被拾取
                                break;
                        }
                        // The object goes back to the pool before the quantity update and the
                        // notifications that follow.
                        ResourceManager.Instance.ReturnObjectToPool(this.gameObject, true);
                        GameData.Instance.itemRecordDataDictionary[itemId].Quantity++;
                        Singleton<XJEventManager>.Instance.PostNotification("PICK_TREASURE",  itemId, System.EventArgs.Empty);
                        Check();
                        FightSceneManager.Instance.TreasureManager.CheckPick();
                        return true;
                    }
                    // Reached when the item is already at its stack limit.
                    Singleton<ContextManager>.Instance.Push(new ToastContext(LTLocalization.GetText("0"), ToastStyle.JUMP));
                }
                else
                {
                    Singleton<ContextManager>.Instance.Push(new ToastContext(LTLocalization.GetText("0"), ToastStyle.JUMP));
                }
            }
            else
            {
                Singleton<ContextManager>.Instance.Push(new ToastContext(LTLocalization.GetText("0"), ToastStyle.JUMP));
            }
        }
        return false;
    }

    /// <summary>
    /// 检测是否满足条件
    /// </summary>
    /// <returns></returns>
    private void Check()
    {
        canPick = false;
        // A player at x 3.4 and a chest at x 4.0 give 0.6 < 1, so canPick becomes true.
        if (Mathf.Abs(GunBloodGameData.Instance.MainPlayer.transform.position.x - this.transform.position.x) < perceptionDistance)
        {
            canPick = true;
        }
    }


}
