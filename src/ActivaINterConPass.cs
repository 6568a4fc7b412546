/*
 * Sets or clears the shared flag INICIO.INTER[ID] when the Player tag enters this trigger. Desac
 * picks the direction: false sets 0 to 1, true sets 1 to 0.
 */
using UnityEngine;

[System.Serializable]
public class ActivaINterConPass : MonoBehaviour
{
    public int ID;
    public bool Desac;

    public void Start()
    {

        // An object whose flag is already 1 at start is removed, whatever the value of Desac.
        if (INICIO.INTER[ID] == 1) Destroy(gameObject);
    }



    public void OnTriggerEnter(Collider Col)
    {
        if (Desac == false)
        {
            if (INICIO.INTER[ID] == 0 && Col.tag == "Player")
            {
                INICIO.INTER[ID] = 1;
            }
        }
        if (Desac)
        {
            if (INICIO.INTER[ID] == 1 && Col.tag == "Player")
            {
                INICIO.INTER[ID] = 0;
            }
        }
    }
}
