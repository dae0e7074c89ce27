/*
 * Team of a spawned unit; CharacterLoader lists only Opponent units as opponents.
 */
namespace XJGame.StrategyGameKit
{
    public enum TeamType
    {
        Teammate,
        Opponent
    }
}
