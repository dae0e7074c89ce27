/*
 * Wraps one BuffData; BuffSystem adds and removes buffs by this wrapper's reference.
 */
namespace XJGame.StrategyGameKit
{
    public class BuffInfo
    {
        public BuffData buffData;

        public BuffInfo(BuffData buffData)
        {
            this.buffData = buffData;
        }
    }
}
