/*
 * Sets up a scripted battle scene and then lets the Q key spawn pinned opponents. A coroutine
 * waits a few frames and switches every current opponent to its death movement. It then adds a
 * "TextScene" label under UIRoot and sets hasInit, which unlocks Update. Each Q press spawns an
 * opponent monster with a long infinite-defence buff, parents it to "Cross" and hinges its body to
 * Cross's first child. It then removes the unit's AI and turns on its ragdoll shortly afterwards.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using XJGame.StrategyGameKit;

public class QWERTY : MonoBehaviour
{
    /// <summary>
    /// Stays false until KillAllOppo finishes, so Q presses during the startup wait are ignored.
    /// </summary>
    bool hasInit = false;

    private void Start()
    {
        StartCoroutine(KillAllOppo());
    }

    IEnumerator KillAllOppo()
    {
        // Yields eleven frames before reading OpponentTeamList.
        for (int i = 0; i < 11; i++)
        {
            yield return null;
        }

        for (int i = 0; i < CharacterLoader.Instance.OpponentTeamList.Count; i++)
        {
            // Only opponents present at this moment are affected; units spawned later with Q keep
            // their own movement.
            CharacterLoader.Instance.OpponentTeamList[i].NextMovement = CharacterLoader.Instance.OpponentTeamList[i].DeathMovement;
        }

        GameObject go = new GameObject("Text");
        Text text = go.AddComponent<Text>();
        text.text = "TextScene";
        text.alignment = TextAnchor.LowerRight;
        text.color = Color.white;
        go.transform.SetParent(GameObject.Find("UIRoot").transform);
        // Resets the scale after parenting, because SetParent keeps the world transform and can
        // leave a non-unit local scale.
        text.transform.localScale = Vector3.one;
        hasInit = true;
    }

    /// <summary>
    /// Holds only the most recent Q spawn, and BeRagdoll acts on this field when its delayed call
    /// runs.
    /// </summary>
    Character character;
    private void Update()
    {
        if (hasInit == false) return;

        if (Input.GetKeyDown(KeyCode.Q))
        {
            CharacterData data = new CharacterData();
            // The keys "100" and "10001" must exist, or the dictionary indexer throws before
            // anything spawns.
            data.monsterData = GameData.Instance.monsterDataDictionary["100"];
            data.npcData = GameData.Instance.nPCDataDictionary["10001"];
            data.Id = data.monsterData.Id;
            data.resourceFileName = data.monsterData.resourceFileName;
            character = CharacterLoader.Instance.GenerateOneUnit(data, TeamType.Opponent, new BornConfig(Vector3.zero));
            BuffData buffData = new BuffData();
            buffData.buffType = BuffType.Buff_InfiniteDefence;
            buffData.duration = 9999;
            buffData.effectResourcePath = string.Empty;
            buffData.value = 0;
            BuffSystem.GetInstance().AddSingleBuff(new BuffInfo(buffData), character, character);
            character.transform.position = new Vector3(Random.Range(7f, 12), -1.5f, 0);
            // The delay is five current frame times, about 0.083 s at 60 fps, so the ragdoll
            // switch runs after this frame's parenting and joint setup.
            Invoke("BeRagdoll", Time.deltaTime * 5);

            character.transform.SetParent(GameObject.Find("Cross").transform);
            // Needs the child path Skeleton/yao/shenti2/shenti1 with a HingeJoint2D and a
            // Rigidbody2D on Cross's first child.
            character.transform.Find("Skeleton/yao/shenti2/shenti1").GetComponent<HingeJoint2D>().connectedBody = GameObject.Find("Cross").transform.GetChild(0).GetComponent<Rigidbody2D>();
            Destroy(character.GetComponent<BaseAI>());
        }
    }

    void BeRagdoll()
    {
        character.ColliderController.RagdollSwitch(true);
    }
}
