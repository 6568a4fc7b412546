/*
 * Enables this object's Animator once INICIO.INTER[ID] is 1; nothing here disables it again.
 */
using UnityEngine;

[System.Serializable]
public class ActivaAnimatorConINter : MonoBehaviour
{
    public int ID;
    public void Start()
    {

    }

    public void Update()
    {
        if (INICIO.INTER[ID] == 1) ((Animator)GetComponent(typeof(Animator))).enabled = true;
    }

}
