/*
 * A component whose constructor and Start are both empty.
 */
using UnityEngine;

public class SpecialSE :MonoBehaviour
{
    public SpecialSE()
    {

    }

    private void Start()
    {
    }
}
