/*
 * Spawns copies of Objetivo at this object's position with no rotation. After each spawn it waits
 * a random 0.2 to 0.55 seconds before the next.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GeneraAnuncios : MonoBehaviour
{

    public GameObject Objetivo;
    public bool deg;
    Quaternion rot = Quaternion.identity;
    public void Start()
    {
        deg = false;
    }

    public void Update()
    {
        StartCoroutine(dege());

    }

    public IEnumerator dege()
    {

        // Update starts dege every frame. deg stays true during the random wait, so only one spawn
        // happens per wait.
        if (!deg)
        {
            deg = true;
            Instantiate(Objetivo, gameObject.transform.position, rot);

            yield return new WaitForSeconds(Random.Range(.2f, .55f));
            deg = false;
        }

    }


}
