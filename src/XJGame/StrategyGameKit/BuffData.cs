/*
 * Buff settings: type, duration in seconds, effect resource path and a value.
 */
namespace XJGame.StrategyGameKit
{
    public enum BuffType
    {
        Buff_InfiniteDefence
    }

    public class BuffData
    {
        public BuffType buffType;
        public float duration;
        public string effectResourcePath;
        public float value;
    }
}
