/*
 * Chooses the message buttons each frame: OK alone while INICIO.FinMSG is set, otherwise Mas, but
 * only while INICIO.TotalMSG is above 0.
 */
using UnityEngine;

[System.Serializable]
public class Btns : MonoBehaviour
{
    public GameObject OK;
    public GameObject Mas;

    public void Start()
    {

    }

    public void Update()
    {
        if (INICIO.FinMSG)
        {
            OK.SetActive(true);
            Mas.SetActive(false);
        }
        else
        {
            OK.SetActive(false);
            if (INICIO.TotalMSG > 0)
                Mas.SetActive(true);
            else Mas.SetActive(false);
        }
    }
}
