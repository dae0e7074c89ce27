/*
 * Snapshots every current opponent and placed character as spawn records under a stage id. The
 * records keep each unit's npc id and position, so the units can be recreated later.
 */
using UnityEngine;
using System.Collections.Generic;
using XJGame.StrategyGameKit;

public class StageSaveHeap : MonoBehaviour
{
    /// <summary>
    /// Created in Start, so calling SaveInHeap before Start runs throws on this null field.
    /// </summary>
    public Dictionary<string, List<CharacterUnit>> heapDictionary;
    public List<CharacterUnit> characterUnitList;

    void Start()
    {
        heapDictionary = new Dictionary<string, List<CharacterUnit>>();
    }

    public void SaveInHeap(string stageId)
    {
        // The capacity is the sum of both source counts, which is the number of records added
        // below.
        characterUnitList = new List<CharacterUnit>(CharacterLoader.Instance.OpponentTeamList.Count + CharacterLoader.Instance.characterPositionList.Count);

        for (int i = 0; i < CharacterLoader.Instance.OpponentTeamList.Count; i++)
        {
            CharacterUnit characterUnit = new CharacterUnit();
            //每个角色的表名都不同，所以要区分生成
            characterUnit.Id = CharacterLoader.Instance.OpponentTeamList[i].CharacterData.npcData.Id;
            characterUnit.useBornConfig = true;
            // Opponents are recorded at their live transform position.
            characterUnit.bornConfig = new BornConfig(CharacterLoader.Instance.OpponentTeamList[i].transform.position);
            characterUnitList.Add(characterUnit);
        }

        for (int i = 0; i < CharacterLoader.Instance.characterPositionList.Count; i++)
        {
            CharacterUnit characterUnit = new CharacterUnit();
            //每个角色的表名都不同，所以要区分生成
            characterUnit.Id = CharacterLoader.Instance.characterPositionList[i].characterData.npcData.Id;
            characterUnit.useBornConfig = true;
            // Placed characters use their stored positionNow instead of a transform.
            characterUnit.bornConfig = new BornConfig(CharacterLoader.Instance.characterPositionList[i].positionNow);
            characterUnitList.Add(characterUnit);
        }

        // Saving the same stage id again replaces the older list; characterUnitList always refers
        // to the latest snapshot.
        if (!heapDictionary.ContainsKey(stageId))
        {
            heapDictionary.Add(stageId, characterUnitList);
        }
        else
        {
            heapDictionary[stageId] = characterUnitList;
        }
    }
}
