/*
 * Runs story nodes that form a graph through NextStoryList, with only one story playing at a time.
 * StorySystem keeps all Stories plus the current header list and saves the header names through
 * PlayerPrefsX. ReDetect instantiates a prefab, loaded by story name, for each header that is not
 * already a child. Each instance polls OnDetect every 0.3 s. Play claims the PlayingStory slot.
 * End records the play count and swaps its header entry for its successors, then destroys itself,
 * saves the headers and calls ReDetect again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XJGame;
[System.Serializable]
public class Story : MonoBehaviour
{
    /// <summary>
    /// 播放次数限制 -1表示无限次播放
    /// </summary>
    public int PlayTimesLimit=1;
    /// <summary>
    /// 已播放次数
    /// </summary>
    [SerializeField]
    public int HasPlayedCount;
    /// <summary>
    /// 剧情的后继节点
    /// </summary>
    public List<Story> NextStoryList;

    protected StorySystem storySystem;

    protected virtual void Start()
    {
        
    }

    /// <summary>
    /// 开启条件检测
    /// </summary>
    public void StartDetect()
    {
        // Cancelling first keeps at most one repeating OnDetect per story.
        if (IsInvoking("OnDetect"))
        {
            CancelInvoke("OnDetect");

        }

        InvokeRepeating("OnDetect", 0, 0.3f);
    }

    public virtual void OnDetect()
    {
        // The base body only returns early while another story holds the playing slot.
        if (StorySystem.Instance.PlayingStory != null)
        {
            return;
        }
    }

    /// <summary>
    /// 播放剧情
    /// </summary>
    /// <returns>是否播放成功</returns>
    public virtual bool Play()
    {
        //如果播放未超出限制
        if (PlayTimesLimit != -1 && HasPlayedCount >= PlayTimesLimit)
        {
            return false;
        }

        //如果当前没有在播放剧情
        if (StorySystem.Instance.PlayingStory != null)
        {
            return false;
        }
        //开始播放剧情
        StorySystem.Instance.PlayingStory = this;
        return true;
    }

    /// <summary>
    /// 剧情播放结束,
    /// ps:小功能节点在这个函数结束节点
    /// </summary>
    public virtual void End()
    {
        HasPlayedCount++;
        // The key is the runtime type name, so stories of the same class share one saved count.
        PlayerPrefs.SetInt(this.GetType().ToString(), HasPlayedCount);
        StorySystem.Instance.PlayingStory = null;
        storySystem = StorySystem.Instance;
        for (int i = 0; i < storySystem.StoryHeader.Count; i++)
        {
            // Matches by name because the running instance is a clone that ReDetect named after
            // its prefab.
            if (storySystem.StoryHeader[i].name.Equals(this.name))
            {
                storySystem.StoryHeader.Remove(storySystem.StoryHeader[i]);
                storySystem.StoryHeader.AddRange(NextStoryList);
                storySystem.StoryHeader.RemoveRepeatObj();
            }
        }
        // Destroy takes effect at the end of the frame, so this object is still a child during the
        // ReDetect call below.
        Destroy(this.gameObject);
        storySystem.SaveStoryHeader();
        storySystem.ReDetect();

    }
}
public sealed class StorySystem : MonoBehaviour
{
    //剧情系统管理器的单例
    public static StorySystem Instance;
    /// <summary>
    /// 全部剧情
    /// </summary>
    [SerializeField]
    public List<Story> Stories;
    /// <summary>
    /// 剧情的根节点
    /// </summary>
    [SerializeField]
    public List<Story> StoryHeader;

    /// <summary>
    /// 正在播放的剧情
    /// </summary>
    [HideInInspector]
    public Story PlayingStory;


    public void SaveStoryHeader()
    {
        // The array is sized to the header count, and only headers that are found in Stories are
        // written.
        string[] headerNames = new string[StoryHeader.Count];
        int index = 0;
        for (int j = 0; j < StoryHeader.Count; j++)
        {
            for (int i = 0; i < Stories.Count; i++)
            {
                if (Stories[i].Equals(StoryHeader[j]))
                {
                    headerNames[index] = Stories[i].name;
                    index++;
                }
            }
        }
        PlayerPrefsX.SetStringArray("StoryHeader", headerNames);
    }

    /// <summary>
    /// 读取上次游戏的最新剧情头节点
    /// </summary>
    public void LoadStoryHeader()
    {
        // Rebuilds the headers in Stories order rather than saved order.
        if (StoryHeader != null)
        {
            StoryHeader.Clear(); 
        }
        else
        {
            StoryHeader = new List<Story>(4);
        }

        string[] headerNames = PlayerPrefsX.GetStringArray("StoryHeader");
        for (int i = 0; i < Stories.Count; i++)
        {
            for (int j = 0; j < headerNames.Length; j++)
            {
                if (headerNames[j].Equals(Stories[i].name))
                {
                    StoryHeader.Add(Stories[i]);
                }
            }
        }
    }

    public void ClearSaveData()
    {
        // Deletes only the header key and zeroes the in-memory play counts.
        PlayerPrefs.DeleteKey("StoryHeader");
        for (int i = 0; i < Stories.Count; i++)
        {
            Stories[i].HasPlayedCount=0;
        }
    }

    private void Awake()
    {
        // Set in Awake so other components can reach the instance from their own Start.
        Instance = this;
    }

    // Use this for initialization
    void Start()
    {
        // Loads only when a saved array is non-empty; otherwise the headers set in the inspector
        // stay.
        if (PlayerPrefsX.GetStringArray("StoryHeader").Length > 0)
        {
            LoadStoryHeader();
        }
        DontDestroyOnLoad(gameObject);
        StartCoroutine(WaitFrameworkInit());
    }

    IEnumerator WaitFrameworkInit()
    {
        // Waits frame by frame for the framework, then runs ReDetect on each SceneFirstLoad event.
        while(XJGameFramework.Instance==null)
        {
            yield return 0;
        }
        XJGameFramework.Instance.loadEvent += (obj) =>
        {
            if(obj== LoadEvenetType.SceneFirstLoad)
            {
                ReDetect();
            }
        };
    }

    /// <summary>
    /// 利用剧情树重启剧情系统
    /// ps:游戏加载完成后调用一次
    /// </summary>
    public void ReDetect()
    {
        //加载完成后将剧情头节点添加到剧情队列中
        HashSet<Story> temp = new HashSet<Story>(StoryHeader);
        StoryHeader.Clear();
        foreach (Story item in temp)
        {
            StoryHeader.Add(item);
        }
        //将队列中的剧情和与剧情上下文
        List<Story> copy = new List<Story>(10);
        // Keeps headers that also appear in Stories, in Stories order.
        for (int i = 0; i < Stories.Count; i++)
        {
            for (int j = 0; j < StoryHeader.Count; j++)
            {
                if (StoryHeader[j].Equals(Stories[i]))
                {
                    copy.Add(Stories[i]);
                }
            }
        }
        //激活可播放的剧情
        for (int i = 0; i < copy.Count; i++)
        {
            // An existing child with that name is skipped, so repeated ReDetect calls do not
            // duplicate running stories.
            if (transform.Find(copy[i].gameObject.name) == null)
            {
                // Resources.Load returns null when no prefab sits at "Prefab/StoryScript/" plus
                // the name.
                GameObject go = Resources.Load(storyPrefabPath + copy[i].gameObject.name) as GameObject;
                go = Instantiate(go, transform);
                story = go.GetComponent<Story>();
                story.name = copy[i].gameObject.name;
                story.StartDetect();
            }
        }
    }

    private const string storyPrefabPath = "Prefab/StoryScript/";
    private Story story;

}
