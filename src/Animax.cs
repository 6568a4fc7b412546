/*
 * Copies its INs field into the shared INICIO.NoUso flag each frame.
 */
using UnityEngine;

[System.Serializable]
public class Animax : MonoBehaviour
{
    public bool INs;
    public void Start()
    {

    }

    public void Update()
    {
        if (INs)
        {
            INICIO.NoUso = true;
        }
        else INICIO.NoUso = false;

    }



}
