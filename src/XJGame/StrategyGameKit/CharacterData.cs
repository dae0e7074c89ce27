/*
 * One character's id, prefab file name, and monster or NPC row.
 */
namespace XJGame.StrategyGameKit
{
    public class CharacterData
    {
        public string Id;
        public string resourceFileName;
        public MonsterData monsterData;
        public NPCData npcData;
    }
}
