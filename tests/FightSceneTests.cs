using System;
using System.IO;
using UnityEngine;
using XJGame;
using XJGame.StrategyGameKit;
using Xunit;

public class FightSceneTests
{
    [Fact]
    public void ApplyCopiesTheBackgroundsConfigForTheModeIntoTheFightAndTheCamera()
    {
        Scene.Build(false);
        GunBloodGameData.Instance.currentGameMode = GameMode.FightMode;
        SceneInfomation.Apply();
        float worldX = 4.222f * Utility.DeviceAspect + 20.516f;
        Assert.Equal("Fight", FightSceneManager.Instance.PointConfig.ConfigName);
        Assert.Equal(18, FightSceneManager.Instance.PointConfig.MoveRangeX_Max);
        Assert.Equal(new Vector3(worldX, 0, -2), Camera.main.transform.position);
        Assert.Equal(worldX, Camera.main.GetComponent<CameraMove>().followTarget_AreaConfig.worldArea.x);

        // A background left of x 13 is fitted to the screen in TrainMode.
        GunBloodGameData.Instance.currentGameMode = GameMode.TrainMode;
        SceneInfomation.Apply();
        Assert.Equal("Train", FightSceneManager.Instance.PointConfig.ConfigName);
        Assert.Equal(7.556f * Utility.DeviceAspect - 0.25f, FightSceneManager.Instance.PointConfig.MoveRangeX_Max);
        Assert.Equal(3.636f * Utility.DeviceAspect + 0.627f, GameObject.Find("Background").transform.position.x);
        Assert.Equal("Train", SceneInfomation.GetCurrentSceneInfomation().ConfigName);
    }

    [Fact]
    public void ApplyLogsTheFirstMissingPieceAndStops()
    {
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        Host.Clear();
        Assert.Null(SceneInfomation.GetCurrentSceneInfomation());
        SceneInfomation.Apply();
        Assert.Contains("FightSceneManager.Instance == null", log.ToString());

        new GameObject("FightScene").AddComponent<FightSceneManager>();
        GameObject mainCamera = new GameObject("Main Camera");
        mainCamera.tag = "MainCamera";
        mainCamera.AddComponent<Camera>();
        SceneInfomation.Apply();
        Assert.Contains("CameraMove == null", log.ToString());

        mainCamera.AddComponent<CameraMove>();
        SceneInfomation.Apply();
        Assert.Contains("BGRoot == null", log.ToString());

        GameObject bgRoot = new GameObject("BGRoot");
        bgRoot.tag = "BGRoot";
        SceneInfomation.Apply();
        Assert.Contains("BG数量不是1", log.ToString());

        new GameObject("Background").transform.SetParent(bgRoot.transform);
        SceneInfomation.Apply();
        Assert.Contains("SceneInfomation == null", log.ToString());
        Assert.Null(FightSceneManager.Instance.PointConfig.ConfigName);
    }

    [Fact]
    public void ClickInTheTriggerSavesTheStageAndLeadsToTheNext()
    {
        Scene.Build(false);
        CharacterData data = new CharacterData();
        data.npcData = GameData.Instance.nPCDataDictionary["10001"];
        data.resourceFileName = "Monster";
        Character opponent = CharacterLoader.Instance.GenerateOneUnit(data, TeamType.Opponent, new BornConfig(new Vector3(5, -1.5f, 0)));
        opponent.GetComponent<BaseAI>().enabled = false;
        Host.Frame(150, false, null, KeyCode.RightArrow);
        StageTrigger trigger = Assert.Single(UnityEngine.Object.FindObjectsOfType<StageTrigger>());
        Assert.Equal(trigger.transform.position, GunBloodGameData.Instance.MainPlayer.transform.position);
        Host.Frame(5);
        Assert.Equal("1", GunBloodGameData.Instance.currentStageId);

        Host.Frame(1, true);
        Assert.Equal("2", GunBloodGameData.Instance.currentStageId);
        Assert.Same(trigger, Assert.Single(UnityEngine.Object.FindObjectsOfType<StageTrigger>()));
        Assert.False(trigger.isPooled);
        CharacterUnit[] units = GameObject.Find("FightScene").GetComponent<StageSaveHeap>().heapDictionary["1"].ToArray();
        Assert.Equal(new[] { "10001", "10000" }, Array.ConvertAll(units, unit => unit.Id));
        Assert.Equal(new Vector3(5, -1.5f, 0), units[0].bornConfig.position);
        Assert.Equal(trigger.transform.position, units[1].bornConfig.position);

        Host.Frame(1, true);
        Assert.Equal("3", GunBloodGameData.Instance.currentStageId);
    }
}
