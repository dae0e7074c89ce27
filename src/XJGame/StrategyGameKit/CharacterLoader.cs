/*
 * Spawns characters from prefabs under Prefab/Character/ as children of this object and records
 * them by team: opponents in OpponentTeamList, others in characterPositionList. Instance is set in
 * Awake, ready for calls made from Start.
 */
using System.Collections.Generic;
using UnityEngine;

namespace XJGame.StrategyGameKit
{
    public class CharacterLoader : MonoBehaviour
    {
        public static CharacterLoader Instance;
        private const string characterPath = "Prefab/Character/";
        public List<Character> OpponentTeamList = new List<Character>();
        /// <summary>
        /// 我方的角色
        /// </summary>
        public List<CharacterPosition> characterPositionList = new List<CharacterPosition>();

        void Awake()
        {
            Instance = this;
        }

        public Character GenerateOneUnit(CharacterData characterData, TeamType teamType, BornConfig bornConfig)
        {
            // The new character's Awake has already run inside Instantiate, so its CharacterData
            // and position are only in place by its Start.
            GameObject go = Instantiate(Resources.Load(characterPath + characterData.resourceFileName) as GameObject, transform);
            Character character = go.GetComponent<Character>();
            character.CharacterData = characterData;
            character.transform.position = bornConfig.position;
            if (teamType == TeamType.Opponent)
            {
                OpponentTeamList.Add(character);
            }
            else
            {
                characterPositionList.Add(new CharacterPosition(characterData, character));
            }
            return character;
        }
    }
}
