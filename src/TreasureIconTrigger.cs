/*
 * On a mouse click on this object's collider, finds the TreasureManager on UIRoot the first time
 * and picks the manager's ShowIconTreasure if one is set.
 */
using UnityEngine;

public class TreasureIconTrigger : MonoBehaviour
{
    private TreasureManager treasureManager;

    // Use this for initialization
    void Start ()
    {

	}

    void OnMouseDown()
    {
        if(treasureManager == null)
        {
           treasureManager= GameObject.Find("UIRoot").GetComponent<TreasureManager>();
        }

        if(treasureManager.ShowIconTreasure !=null)
        {
            treasureManager.ShowIconTreasure.Pick();
        }
    }
}
