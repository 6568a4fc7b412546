/*
 * Start and Update are empty, so this component adds no behaviour.
 */
using UnityEngine;

[System.Serializable]
public class BowONOFF : MonoBehaviour
{
    public void Start()
    {

    }

    public void Update()
    {

    }
}
