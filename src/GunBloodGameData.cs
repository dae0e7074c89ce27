/*
 * Shared play state: the current mode, the stage id and the spawned main player, the last two set
 * by FightSceneManager.
 */
using XJGame;
using XJGame.StrategyGameKit;

/// <summary>
/// 顺序即SceneInfomation.SceneConfig的下标
/// </summary>
public enum GameMode
{
    TrainMode,
    FightMode
}

public class GunBloodGameData : Singleton<GunBloodGameData>
{
    public GameMode currentGameMode;
    public string currentStageId;
    public Player MainPlayer;
}
