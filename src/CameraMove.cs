/*
 * Each frame moves the camera's x by the speedLerp share of its gap to the main player, then
 * clamps x to worldArea's x span; y and z stay unchanged. With speedLerp 0.1, the camera at 0 and
 * the player at 10 inside the area, x goes to 1, then to 1.9.
 */
using UnityEngine;

[System.Serializable]
public class FollowTargetAreaConfig
{
    public float speedLerp;
    public float orthogMin;
    public float orthogMax;
    public float limitArea_XminPercent;
    public float limitArea_XmaxPercent;
    public float limitArea_YminPercent;
    public float limitArea_YmaxPercent;
    public Rect worldArea;
}

public class CameraMove : MonoBehaviour
{
    public FollowTargetAreaConfig followTarget_AreaConfig = new FollowTargetAreaConfig();

    //相机跟随主角，不超出可移动的区域
    void Update()
    {
        Vector3 position = transform.position;
        Rect area = followTarget_AreaConfig.worldArea;
        float x = position.x + (GunBloodGameData.Instance.MainPlayer.transform.position.x - position.x) * followTarget_AreaConfig.speedLerp;
        transform.position = new Vector3(Mathf.Clamp(x, area.x, area.x + area.width), position.y, position.z);
    }
}
