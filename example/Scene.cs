// The host's part: the fight scene that Unity would load from its .unity file, built in code.
using System.Collections.Generic;
using UnityEngine;
using XJGame;
using XJGame.StrategyGameKit;

public static class Scene
{
    /// <summary>
    /// Unloads what was there and builds the fight scene; textScene adds the test scene's QWERTY and Cross.
    /// </summary>
    public static void Build(bool textScene)
    {
        // Runs before anything is created, so objects from an earlier Build are gone before the
        // new ones are looked up by name or tag.
        Host.Clear();
        GameObject mainCamera = new GameObject("Main Camera");
        // Camera.main finds the camera through this tag.
        mainCamera.tag = "MainCamera";
        mainCamera.AddComponent<Camera>();
        mainCamera.AddComponent<CameraMove>();

        GameObject bgRoot = new GameObject("BGRoot");
        bgRoot.tag = "BGRoot";
        GameObject background = new GameObject("Background");
        background.transform.SetParent(bgRoot.transform);
        // Order matters: GameMode's values index this array, so Train at 0 serves TrainMode and
        // Fight at 1 serves FightMode.
        background.AddComponent<SceneInfomation>().SceneConfig = new SceneConfig[] { Config("Train"), Config("Fight") };

        GameObject uiRoot = new GameObject("UIRoot");
        GameObject treasureIcon = new GameObject("TreasureIcon");
        treasureIcon.transform.SetParent(uiRoot.transform);
        // FightSceneManager finds UIRoot by name to get this TreasureManager, whose CheckPick
        // shows or hides the icon each frame.
        uiRoot.AddComponent<TreasureManager>().TreasureIcon = treasureIcon.AddComponent<TreasureIconTrigger>();

        GameObject fightScene = new GameObject("FightScene");
        fightScene.AddComponent<FightSceneManager>();
        fightScene.AddComponent<CharacterLoader>();
        // StageSaveHeap must share FightSceneManager's object, because Reset gets it with
        // GetComponent on itself.
        fightScene.AddComponent<StageSaveHeap>();

        new GameObject("XJGameFramework").AddComponent<XJGameFramework>();

        // The stories as the inspector holds them: each leads to the next, the first is the header.
        StorySystem storySystem = new GameObject("StorySystem").AddComponent<StorySystem>();
        storySystem.Stories = new List<Story>();
        foreach (string name in new[] { "Story1", "Story2", "Story3" })
        {
            // Each Story is the loaded prefab's own component; nothing is instantiated here.
            storySystem.Stories.Add((Resources.Load("Prefab/StoryScript/" + name) as GameObject).GetComponent<Story>());
        }
        for (int i = 0; i < storySystem.Stories.Count; i++)
        {
            // GetRange links each story to the next. With three stories, Story1 gets [Story2] and
            // Story2 gets [Story3]. Story3 gets GetRange(3, 0), an empty list, which is allowed at
            // the list's end.
            storySystem.Stories[i].NextStoryList = storySystem.Stories.GetRange(i + 1, i + 1 < storySystem.Stories.Count ? 1 : 0);
        }
        storySystem.StoryHeader = new List<Story> { storySystem.Stories[0] };

        if (textScene)
        {
            new GameObject("QWERTY").AddComponent<QWERTY>();
            GameObject cross = new GameObject("Cross");
            GameObject body = new GameObject("Body");
            body.transform.SetParent(cross.transform);
            body.AddComponent<Rigidbody2D>();
            cross.transform.position = new Vector3(9.5f, 1, 0);
        }
    }

    private static SceneConfig Config(string name)
    {
        SceneConfig config = new SceneConfig();
        config.ConfigName = name;
        // Fight and Train get the same values. Once applied as PointConfig, they put the player at
        // (0, -1.5) and the stage trigger at (MoveRangeX_Max, GroundY), here (18, -1.5).
        config.MainPlayerPosition = new Vector3(0, -1.5f, 0);
        config.MoveRangeX_Min = -1;
        config.MoveRangeX_Max = 18;
        config.GroundY = -1.5f;
        return config;
    }
}
