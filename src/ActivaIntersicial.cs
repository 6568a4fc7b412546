/*
 * After Tiempo seconds, activates A, unless INICIO.FLECHAS is 399 or more when Start runs.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ActivaIntersicial : MonoBehaviour
{

    public GameObject A;
    public float Tiempo;

    public IEnumerator Start()
    {
        if (INICIO.FLECHAS >= 399)
        {
            yield break;
        }
        yield return new WaitForSeconds(Tiempo);
        A.SetActive(true);
    }

    public void Update()
    {

    }
}
