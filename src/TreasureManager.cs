/*
 * Places and tracks the stage's treasure chests. CreateTreasure takes one pooled Treasure for each
 * filled slot of the current stage's save record and spreads them along the ground.
 * DestroyAllTreasure removes every Treasure in the scene. Each frame, CheckPick shows the icon
 * only while some chest can be picked.
 */
using LocalProto;
using UnityEngine;
using XJGame;

public class TreasureManager : MonoBehaviour
{
    private const string treasurePath = "Prefab/Treasure/Treasure";
    public TreasureIconTrigger TreasureIcon;
    /// <summary>
    /// 图标对应的可拾取宝箱，没有则为null
    /// </summary>
    public Treasure ShowIconTreasure;

    void Update()
    {
        CheckPick();
    }

    /// <summary>
    /// 摆放当前关卡的宝箱，-1的格子已被拾取
    /// </summary>
    public void CreateTreasure()
    {
        StageDataLocalPB stageData = GameData.Instance.stageDataDictionary[GunBloodGameData.Instance.currentStageId];
        string[] propertyIds = { stageData.PropertyId1, stageData.PropertyId2, stageData.PropertyId3, stageData.PropertyId4 };
        SceneConfig config = FightSceneManager.Instance.PointConfig;
        for (int i = 0; i < propertyIds.Length; i++)
        {
            if (propertyIds[i] != "-1")
            {
                Treasure treasure = ResourceManager.Instance.GetObjectFromPool(treasurePath, true, 1, typeof(Treasure), false).GetComponent<Treasure>();
                // Slot i sits (i+1)/5 of the way across the move range, so the four chests take
                // the inner points and neither end; the stage trigger stands at MoveRangeX_Max.
                treasure.transform.position = new Vector3(config.MoveRangeX_Min + (config.MoveRangeX_Max - config.MoveRangeX_Min) * (i + 1) / 5, config.GroundY, 0);
                // The slot number passed is 1 to 4, not the array index.
                treasure.Init(propertyIds[i], i + 1);
            }
        }
    }

    public void DestroyAllTreasure()
    {
        foreach (Treasure treasure in FindObjectsOfType<Treasure>())
        {
            treasure.DestroySelf();
        }
    }

    public void CheckPick()
    {
        ShowIconTreasure = null;
        foreach (Treasure treasure in FindObjectsOfType<Treasure>())
        {
            if (treasure.canPick)
            {
                // When several chests can be picked, the last one FindObjectsOfType returns is
                // kept.
                ShowIconTreasure = treasure;
            }
        }
        TreasureIcon.gameObject.SetActive(ShowIconTreasure != null);
    }
}
