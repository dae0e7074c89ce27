/*
 * Runs the fight scene's stage flow. Start applies the scene config and finds the TreasureManager
 * on UIRoot. It then spawns the main player from NPC entry 10000 at the config's player position
 * and sets up the stage in the table's first row. Reset saves the current stage, clears its
 * triggers and treasures, and sets up another.
 */
using UnityEngine;
using XJGame.StrategyGameKit;

public class FightSceneManager : MonoBehaviour
{
    public static FightSceneManager Instance;
    private const string mainPlayerId = "10000";
    private const string mainPlayerResourceFileName = "Player";
    /// <summary>
    /// 当前背景应用后的场景配置
    /// </summary>
    public SceneConfig PointConfig = new SceneConfig();
    public TreasureManager TreasureManager;

    void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        SceneInfomation.Apply();
        TreasureManager = GameObject.Find("UIRoot").GetComponent<TreasureManager>();
        CharacterData data = new CharacterData();
        data.npcData = GameData.Instance.nPCDataDictionary[mainPlayerId];
        data.Id = data.npcData.Id;
        data.resourceFileName = mainPlayerResourceFileName;
        GunBloodGameData.Instance.MainPlayer = (Player)CharacterLoader.Instance.GenerateOneUnit(data, TeamType.Teammate, new BornConfig(PointConfig.MainPlayerPosition));
        SetUpStage(GameData.Instance.stageTableList[0].Id);
    }

    /// <summary>
    /// 保存并离开当前关卡，进入stageId关卡
    /// </summary>
    public void Reset(string stageId)
    {
        // Saves under the old id, so it has to run before SetUpStage overwrites currentStageId.
        GetComponent<StageSaveHeap>().SaveInHeap(GunBloodGameData.Instance.currentStageId);
        StageTrigger.DestroyAllTrigger();
        TreasureManager.DestroyAllTreasure();
        SetUpStage(stageId);
    }

    private void SetUpStage(string stageId)
    {
        // Set before CreateTreasure, which reads this id to find the stage's treasure slots.
        GunBloodGameData.Instance.currentStageId = stageId;
        TreasureManager.CreateTreasure();
        StageTrigger.CreateTrigger(new Vector3(PointConfig.MoveRangeX_Max, PointConfig.GroundY, 0), GameData.Instance.stageTableDictionary[stageId].NextStageId);
    }
}
