/*
 * Any collider entering the trigger resets INICIO.INTER[ID] to 0, whatever its tag.
 */
using UnityEngine;

[System.Serializable]
public class DesINT : MonoBehaviour
{
    public int ID;

    public void Start()
    {

    }

    public void Update()
    {

    }

    public void OnTriggerEnter(Collider Col)
    {

        INICIO.INTER[ID] = 0;


    }



}
