/*
 * Shows the Ropa object once INICIO.Ropa is 2, and once INICIO.BOW reaches 4 replaces it with the
 * Bow object.
 */
using UnityEngine;

[System.Serializable]
public class Action : MonoBehaviour
{
    public GameObject Ropa;
    public GameObject Bow;

    public void Start()
    {

    }
    // Update is called once per frame
    public void Update()
    {
        if (INICIO.Ropa == 2) Ropa.SetActive(true);
        if (INICIO.BOW >= 4)
        {
            // Setting Ropa to 5 keeps the check above false, so Ropa stays hidden while the bow
            // shows.
            INICIO.Ropa = 5;
            this.Bow.SetActive(true);
            Ropa.SetActive(false);
        }

    }
}
