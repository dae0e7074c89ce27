/*
 * Pairs a teammate's data with its character and reads the position live from that character's
 * transform on each access.
 */
using UnityEngine;

namespace XJGame.StrategyGameKit
{
    public class CharacterPosition
    {
        public CharacterData characterData;
        private Character character;

        public CharacterPosition(CharacterData characterData, Character character)
        {
            this.characterData = characterData;
            this.character = character;
        }

        public Vector3 positionNow
        {
            get { return character.transform.position; }
        }
    }
}
