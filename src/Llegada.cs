/*
 * Arrival point for a scene change. Salida records a target ID in INICIO.ObjetivoCarga and sets
 * INICIO.SALIDA. In the new scene, the Llegada whose IDaCargar matches moves the object named
 * "Player" here and turns it toward Mirada.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Llegada : MonoBehaviour
{
    public GameObject Mirada;
    private GameObject Player;
    public int IDaCargar;
    public IEnumerator Start()
    {
        Player = GameObject.Find("Player");

        // Clearing SALIDA and ObjetivoCarga below means later Llegada objects no longer match, so
        // the player is placed only once.
        if (INICIO.SALIDA && IDaCargar == INICIO.ObjetivoCarga)
        {
            // The player is found right away but moved only after 0.2 seconds.
            yield return new WaitForSeconds(0.2f);

            Player.transform.position = gameObject.transform.position;
            Player.transform.LookAt(Mirada.transform);
            // The player first looks at Mirada, then the x and z parts of the rotation are zeroed,
            // each written back separately.
            var rotation = Player.transform.rotation;
            rotation.x = 0;
            Player.transform.rotation = rotation;
            rotation = Player.transform.rotation;
            rotation.z = 0;
            Player.transform.rotation = rotation;
            INICIO.SALIDA = false;
            INICIO.ObjetivoCarga = 0;
        }
    }


    public void Update()
    {



    }




}
