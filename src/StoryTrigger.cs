/*
 * Holds the settings for a story trigger: a per-frame flag, an on/off toggle, a polling interval
 * and a radius. The Detect coroutine loops while the component is enabled and waits
 * detectPrecision seconds on each pass.
 */
using System.Collections;
using UnityEngine;
using XJGame;
using XJGame.StrategyGameKit;

public class StoryTrigger : MonoBehaviour
{
    public bool detectEveryFrame;
    //是否触发
    public bool trigger=true;
    //检测精度
    public float detectPrecision = 0.2f;
    //检测半径
    public float Radius = 1;

    // Use this for initialization
    public void Start()
    {
        if (detectEveryFrame)
        {
        }
    }



    IEnumerator Detect()
    {
        while (enabled)
        {
            yield return Yielders.GetWaitForSeconds ( detectPrecision);
            if (trigger)
            {
            }
        }
    }

}
