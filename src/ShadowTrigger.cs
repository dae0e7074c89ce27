using UnityEngine;
using XJGame.StrategyGameKit;

public class ShadowTrigger : MonoBehaviour
{
    /// <summary>
    /// 对应的角色
    /// </summary>
    private Character character;
    /// <summary>
    /// 影子
    /// </summary>
    private SpriteRenderer shadow;

    // Use this for initialization
    void Start ()
    {
        // Needs a Character on this object or a parent. Events raised before Start runs are not
        // seen.
        character = GetComponentInParent<Character>();
        shadow = GetComponent<SpriteRenderer>();
        character.BornEvent += OnBorn;
        character.DeadEvent += OnDead;
	}


    /// <summary>
    /// 出生事件
    /// </summary>
    /// <param name="sender"></param>
    private void OnBorn(object sender)
    {
        shadow.enabled = true;
    }

    /// <summary>
    /// 死亡事件
    /// </summary>
    /// <param name="sender"></param>
    private void OnDead(object sender)
    {
        shadow.enabled = false;
    }
}
