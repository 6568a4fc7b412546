/*
 * Removes this object whenever INICIO.INTER[ID] is 1. It checks at Start and again each frame.
 */
using UnityEngine;

[System.Serializable]
public class DestruiConInter : MonoBehaviour
{
    public int ID;

    public void Start()
    {

        if (INICIO.INTER[ID] == 1) Destroy(gameObject);
    }

    public void Update()
    {
        if (INICIO.INTER[ID] == 1) Destroy(gameObject);
    }


}
