/*
 * Carries the spawn position that CharacterLoader gives a new character.
 */
using UnityEngine;

namespace XJGame.StrategyGameKit
{
    public class BornConfig
    {
        public Vector3 position;

        public BornConfig(Vector3 position)
        {
            this.position = position;
        }
    }
}
