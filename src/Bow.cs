/*
 * Drives the bow visuals from shared INICIO state. While BOWon is set, eo's Animator gets Estados
 * 1, and Arrow shows only when BOW is at least 4 and FLECHAS is above 0. Otherwise Estados is set
 * to 0. When another script sets INICIO.SHOT, stan pulses the Shot parameter.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Bow : MonoBehaviour
{
    public GameObject eo;
    public GameObject Arrow;
    public Animator Anix;
    // Set while stan runs, so one shot starts one stan.
    bool Disparando;

    public void Start()
    {

    }
    // Update is called once per frame
    public void Update()
    {
        if (INICIO.BOWon)
        {
            eo.SetActive(true);
            ((Animator)eo.GetComponent(typeof(Animator))).SetInteger("Estados", 1);

            if (INICIO.BOW >= 4 && INICIO.FLECHAS > 0) Arrow.SetActive(true);
            else Arrow.SetActive(false);
        }
        else ((Animator)eo.GetComponent(typeof(Animator))).SetInteger("Estados", 0);

        // stan must clear SHOT, because this check would otherwise start it again after each shot.
        if (INICIO.SHOT && !Disparando) StartCoroutine(stan());

    }

    public IEnumerator stan()
    {
        // Shot is 1 for 0.1 seconds, then SHOT and Disparando stay set for 0.5 seconds more, so a
        // new shot can begin about 0.6 seconds after the last one.
        Disparando = true;
        Anix.SetInteger("Shot", 1);
        yield return new WaitForSeconds(0.1f);
        Anix.SetInteger("Shot", 0);
        yield return new WaitForSeconds(0.5f);
        INICIO.SHOT = false;
        Disparando = false;
    }


}
