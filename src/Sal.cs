/*
 * When the Player tag enters this trigger, sets INICIO.FADE and clears INICIO.FADES. It then
 * starts loading the scene Destino in the background at once.
 */
using UnityEngine;

[System.Serializable]
public class Sal : MonoBehaviour
{
    public string Destino;

    public void Start()
    {

    }

    public void OnTriggerEnter(Collider Col)
    {

        if (Col.tag == "Player")
        {
            INICIO.FADE = true;
            INICIO.FADES = false;


            INICIO.async = Application.LoadLevelAsync(Destino);
        }
    }




}
