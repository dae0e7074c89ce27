/*
 * Carries per-mode battle layout data on a background object and pushes one entry of it into the
 * fight scene and camera. SceneConfig is one serializable set of spawn, movement, ground and
 * camera values, and SceneInfomation holds an array of them indexed by the int value of the
 * current GameMode. Apply finds the camera's CameraMove, then the BGRoot-tagged object and the
 * SceneInfomation on its only child. It rewrites that entry's camera bounds from the device aspect
 * and copies every field into FightSceneManager.PointConfig and the camera follow config.
 * GetCurrentSceneInfomation later returns the same entry through the static info that Apply
 * cached.
 */
using UnityEngine;
using XJGame;
/// <summary>
/// Serializable so arrays of it can be edited in the inspector on each background.
/// </summary>
[System.Serializable]
public class SceneConfig
{
    [Header("配置备注")]
    public string ConfigName;
    [Header("友军出生点X")]
    public float TeammateBornPositionX;
    [Header("敌军出生点X")]
    public float EnemyBornPositionX;
    [Header("友军老家位置")]
    public Vector3 TeammateBasePosition;
    [Header("敌军老家位置")]
    public Vector3 EnemyBasePosition;
    [Header("主角位置")]
    public Vector3 MainPlayerPosition;
    [Header("移动范围 X最小值")]
    public float MoveRangeX_Min;
    [Header("移动范围 X最大值")]
    public float MoveRangeX_Max;
    [Header("移动范围 Y最大值")]
    public float FlyRangeY_Max;
    [Header("角色出生Y值起始偏移量")]
    public float CharacterBornPositionY;
    [Header("地面高度")]
    public float GroundY;


    [Header("相机移动插值速度")]
    public float speedLerp = 0.2f;
    /// <summary>
    /// Copied by Apply into the camera follow config together with orthogMax.
    /// </summary>
    public float orthogMin = 3.9f;
    public float orthogMax = 4.9f;
    /// <summary>
    /// These four fractions are copied unchanged into the camera follow config; the header gives
    /// their range as 0 to 1.
    /// </summary>
    [Header("活动限制区域 (0~1)")]
    public float limitArea_XminPercent = 0.2f;
    public float limitArea_XmaxPercent = 0.4f;
    public float limitArea_YminPercent;
    public float limitArea_YmaxPercent = 1;
    [Header("相机初始位置")]
    public Vector3 cameraInitPosition = Vector3.zero;
    [Header("摄像机可移动的区域")]
    public Rect worldArea = new Rect(0, -1, 20.68f, 2);
}

/// <summary>
/// The SceneConfig array is indexed by (int)currentGameMode, so it needs an entry for every mode's
/// int value.
/// </summary>
public class SceneInfomation : MonoBehaviour
{

    /// <summary>
    /// 每个场景一套数据，
    /// 战斗场景的最终数据是e不同场景数据结合后应用的数据
    /// </summary>
    public SceneConfig[] SceneConfig;

    //管理相机的目标点的
    private static CameraMove cameraMove;
    /// <summary>
    /// Set only by Apply; GetCurrentSceneInfomation returns null while it is still null.
    /// </summary>
    private static SceneInfomation info;
    //BG的根节点
    private static GameObject BGRoot;
    private static Transform BG;


    //在战斗场景中应用当前选择背景中存储的配置
    public static void Apply()
    {
        // The checks run in order and each failure logs and returns, so a late failure leaves
        // earlier statics assigned, e.g. cameraMove set while info keeps its old value.
        if (FightSceneManager.Instance == null)
        {
            Debugx.LogError("FightSceneManager.Instance == null");
            return;
        }

        cameraMove = Camera.main.GetComponent<CameraMove>();
        if (cameraMove == null)
        {
            Debugx.LogError("CameraMove == null");
            return;
        }

        BGRoot = GameObject.FindWithTag("BGRoot");
        if (BGRoot == null)
        {
            Debugx.LogError("BGRoot == null");
            return;
        }
        else
        {
            // Exactly one background child is required because only child 0 is read.
            if (BGRoot.transform.childCount != 1)
            {
                Debugx.LogError("BG数量不是1");
                return;
            }
        }

        info = BGRoot.transform.GetChild(0).GetComponent<SceneInfomation>();
        if (info == null)
        {
            Debugx.LogError("SceneInfomation == null");
            return;
        }

        // In train mode the formulas depend on which band the background's world x falls in; an x
        // below 0 matches no band and leaves the entry unchanged.
        if (GunBloodGameData.Instance.currentGameMode == GameMode.TrainMode)
        {
            // For DeviceAspect 2, x = 3.733*2 + 0.835 - 0.7 = 7.601 and width = -7.556*2 + 68.287
            // = 53.175.
            if (info.transform.position.x >= 34)
            {
                //叠加边界
                info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].worldArea = new Rect((3.733f * Utility.DeviceAspect + 0.835f) - 0.7f, info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].worldArea.y,
                                                                                                       (-7.556f * Utility.DeviceAspect + 68.287f), info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].worldArea.height);
                // The camera starts at the new left edge with z fixed at -2, keeping the stored y.
                info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].cameraInitPosition = new Vector3(3.733f * Utility.DeviceAspect + 0.835f - 0.7f, info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].cameraInitPosition.y, -2);
            }
            else if (info.transform.position.x >= 20 && info.transform.position.x < 34)
            {
                //叠加边界
                info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].worldArea = new Rect((3.911f * Utility.DeviceAspect + 0.838f) - 0.7f, info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].worldArea.y,
                                                                                                       (-7.378f * Utility.DeviceAspect + 40.5f), info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].worldArea.height);
                info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].cameraInitPosition = new Vector3(3.911f * Utility.DeviceAspect + 0.838f - 0.7f, info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].cameraInitPosition.y, -2);
            }
            else if (info.transform.position.x >= 13 && info.transform.position.x < 20)
            {
                //叠加边界
                info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].worldArea = new Rect((3.8f * Utility.DeviceAspect + 0.936f) - 0.7f, info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].worldArea.y,
                                                                                                       (-7.489f * Utility.DeviceAspect + 27.16f), info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].worldArea.height);
                info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].cameraInitPosition = new Vector3(3.8f * Utility.DeviceAspect + 0.936f - 0.7f, info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].cameraInitPosition.y, -2);
            }
            else if (info.transform.position.x >= 0 && info.transform.position.x < 13)
            {
                //叠加边界
                info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].worldArea = new Rect((3.911f * Utility.DeviceAspect + 0.838f) - 0.7f, info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].worldArea.y,
                                                                                               0, info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].worldArea.height);
                info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].cameraInitPosition = new Vector3(3.911f * Utility.DeviceAspect + 0.838f - 0.7f, info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].cameraInitPosition.y, -2);
                info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].MoveRangeX_Max = 7.556f * Utility.DeviceAspect - 0.25f;
                info.transform.position = new Vector3(3.636f * Utility.DeviceAspect + 0.627f, info.transform.position.y, info.transform.position.z);
                info.transform.localScale = new Vector3(0.545f * Utility.DeviceAspect+0.03f, info.transform.localScale.y, info.transform.localScale.z);
            }
        }
        else
        {
            //叠加边界
            info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].worldArea = new Rect((4.222f * Utility.DeviceAspect + 20.516f), info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].worldArea.y,
                                                                                                   (-7.378f * Utility.DeviceAspect + 19), info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].worldArea.height);
            info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].cameraInitPosition = new Vector3((4.222f * Utility.DeviceAspect + 20.516f), info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].cameraInitPosition.y, -2);
        }

        // Fields are copied one by one, so a new SceneConfig field takes effect only if a matching
        // line is added here.
        FightSceneManager.Instance.PointConfig.ConfigName = info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].ConfigName;
        FightSceneManager.Instance.PointConfig.TeammateBornPositionX = info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].TeammateBornPositionX;
        FightSceneManager.Instance.PointConfig.EnemyBornPositionX = info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].EnemyBornPositionX;
        FightSceneManager.Instance.PointConfig.TeammateBasePosition = info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].TeammateBasePosition;
        FightSceneManager.Instance.PointConfig.EnemyBasePosition = info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].EnemyBasePosition;
        FightSceneManager.Instance.PointConfig.MainPlayerPosition = info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].MainPlayerPosition;
        FightSceneManager.Instance.PointConfig.MoveRangeX_Min = info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].MoveRangeX_Min;
        FightSceneManager.Instance.PointConfig.MoveRangeX_Max = info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].MoveRangeX_Max;
        FightSceneManager.Instance.PointConfig.FlyRangeY_Max = info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].FlyRangeY_Max;
        FightSceneManager.Instance.PointConfig.CharacterBornPositionY = info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].CharacterBornPositionY;
        FightSceneManager.Instance.PointConfig.GroundY = info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].GroundY;
        cameraMove.followTarget_AreaConfig.speedLerp = info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].speedLerp;
        cameraMove.followTarget_AreaConfig.orthogMin = info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].orthogMin;
        cameraMove.followTarget_AreaConfig.orthogMax = info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].orthogMax;
        cameraMove.followTarget_AreaConfig.limitArea_XminPercent = info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].limitArea_XminPercent;
        cameraMove.followTarget_AreaConfig.limitArea_XmaxPercent = info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].limitArea_XmaxPercent;
        cameraMove.followTarget_AreaConfig.limitArea_YminPercent = info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].limitArea_YminPercent;
        cameraMove.followTarget_AreaConfig.limitArea_YmaxPercent = info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].limitArea_YmaxPercent;
        cameraMove.followTarget_AreaConfig.worldArea = info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].worldArea;
        // The camera is placed last, after its worldArea has been assigned.
        cameraMove.transform.position = info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode].cameraInitPosition;
    }

    /// <summary>
    /// 获取当前的场景信息，ps: 如果不在战斗场景，返回null
    /// </summary>
    /// <returns></returns>
    public static SceneConfig GetCurrentSceneInfomation()
    {
        // Reads the mode at call time, so if the mode changed after Apply, the returned entry may
        // not be the one Apply adjusted.
        if (info == null)
        {
            Debugx.LogError("SceneInfomation == null");
            return null;
        }
        else
        {
            return info.SceneConfig[(int)GunBloodGameData.Instance.currentGameMode];
        }
    }
}
