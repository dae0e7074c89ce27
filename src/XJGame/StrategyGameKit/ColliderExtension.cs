/*
 * Finds the Character on a collider's object or its nearest ancestor, or null.
 */
using UnityEngine;

namespace XJGame.StrategyGameKit
{
    public static class ColliderExtension
    {
        public static Character GetCharacter(this Collider2D collider)
        {
            return collider.GetComponentInParent<Character>();
        }
    }
}
