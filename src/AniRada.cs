/*
 * Start and Update are empty, so this component adds no behaviour.
 */
using UnityEngine;

[System.Serializable]
public class AniRada : MonoBehaviour
{
    public void Start()
    {

    }

    public void Update()
    {

    }


}
