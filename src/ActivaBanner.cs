/*
 * Cycles two objects as a timed banner: A shows for Tiempo seconds, then B for Tiempo seconds,
 * then both hide for Tiempo2 seconds, and the cycle repeats. No cycle runs until some instance's
 * Start has waited Tiempo and set the static s2, which all instances share. Update starts car
 * every frame, and the s flag lets only one cycle run at a time.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ActivaBanner : MonoBehaviour
{
    public GameObject A;
    public GameObject B;
    public float Tiempo;
    public float Tiempo2;
    public int i;
    public bool s;
    public static bool s2;
    public IEnumerator Start()
    {
        yield return new WaitForSeconds(Tiempo);
        s2 = true;
    }



    public void Update()


    {

        StartCoroutine(car());
    }
    public IEnumerator car()
    {
        // s stays true for the whole cycle, so the calls started on the frames in between exit at
        // once.
        if (s == false && s2)
        {
            s = true;

            // While stress is 20 or more, or Energia.s is 10, both objects hide and s is cleared,
            // so the test repeats on the next frame.
            if (INICIO.Stress >= 20 || Energia.s == 10)
            {
                s = false;
                A.SetActive(false);
                B.SetActive(false);
                yield break;
            }
            A.SetActive(true);
            B.SetActive(false);
            yield return new WaitForSeconds(Tiempo);
            A.SetActive(false);
            B.SetActive(true);
            yield return new WaitForSeconds(Tiempo);
            A.SetActive(false);
            B.SetActive(false);
            yield return new WaitForSeconds(Tiempo2);
            s = false;

        }

    }

}
