/*
 * Loads the weapon, monster, NPC, item and stage tables when constructed, each into an id-keyed
 * dictionary. It then builds a new-game save from the item and stage lists. TreasureManager places
 * chests from the save map stageDataDictionary, not from the stage table itself.
 */
using System.Collections.Generic;
using LocalProto;
using XJGame;

/// <summary>
/// 游戏的表格数据和本地存档数据
/// </summary>
public class GameData : Singleton<GameData>
{
    public Dictionary<string, WeaponData> weaponDataDictionary;
    public Dictionary<string, MonsterData> monsterDataDictionary;
    public Dictionary<string, NPCData> nPCDataDictionary;
    public Dictionary<string, ItemData> itemDataDictionary;
    /// <summary>
    /// Kept in table order; FightSceneManager starts play at its first row.
    /// </summary>
    public List<StageData> stageTableList;
    public Dictionary<string, StageData> stageTableDictionary;
    public Dictionary<string, ItemRecordDataLocalPB> itemRecordDataDictionary = new Dictionary<string, ItemRecordDataLocalPB>();
    /// <summary>
    /// Each stage's four treasure slots start as copies of the stage table's slots, and
    /// TreasureManager reads them from here.
    /// </summary>
    public Dictionary<string, StageDataLocalPB> stageDataDictionary = new Dictionary<string, StageDataLocalPB>();

    public GameData()
    {
        List<WeaponData> weaponDataList;
        List<MonsterData> monsterDataList;
        List<NPCData> nPCDataList;
        List<ItemData> itemDataList;
        WeaponDataManager.GenerateData(out weaponDataList, out weaponDataDictionary);
        MonsterDataManager.GenerateData(out monsterDataList, out monsterDataDictionary);
        NPCDataManager.GenerateData(out nPCDataList, out nPCDataDictionary);
        ItemDataManager.GenerateData(out itemDataList, out itemDataDictionary);
        // A table with a repeated id throws here, from ToDictionary, and no GameData is built.
        StageDataManager.GenerateData(out stageTableList, out stageTableDictionary);

        //新游戏：每个物品一条数量为0的记录，每个关卡一条关卡数据
        foreach (ItemData item in itemDataList)
        {
            itemRecordDataDictionary.Add(item.Id, new ItemRecordDataLocalPB { Id = item.Id, ItemID = item.Id });
        }
        foreach (StageData stage in stageTableList)
        {
            stageDataDictionary.Add(stage.Id, new StageDataLocalPB { PropertyId1 = stage.PropertyId1, PropertyId2 = stage.PropertyId2, PropertyId3 = stage.PropertyId3, PropertyId4 = stage.PropertyId4 });
        }
    }
}
