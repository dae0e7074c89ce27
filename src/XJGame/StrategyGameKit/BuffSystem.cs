/*
 * Applies timed buffs. AddSingleBuff adds the BuffInfo to the target's BuffList and starts a
 * coroutine on the target that removes that entry after the buff's duration. Adding the same
 * BuffInfo twice lists it twice, and each timer removes one entry.
 */
using System.Collections;

namespace XJGame.StrategyGameKit
{
    public class BuffSystem
    {
        private static BuffSystem instance;

        public static BuffSystem GetInstance()
        {
            if (instance == null)
            {
                instance = new BuffSystem();
            }
            return instance;
        }

        /// <summary>
        /// buff留在target身上，持续duration秒
        /// </summary>
        public void AddSingleBuff(BuffInfo buffInfo, Character caster, Character target)
        {
            target.BuffList.Add(buffInfo);
            target.StartCoroutine(RemoveAfterDuration(buffInfo, target));
        }

        private IEnumerator RemoveAfterDuration(BuffInfo buffInfo, Character target)
        {
            yield return Yielders.GetWaitForSeconds(buffInfo.buffData.duration);
            target.BuffList.Remove(buffInfo);
        }
    }
}
