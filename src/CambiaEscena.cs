/*
 * Loads the scene named "0.01" as soon as this component starts.
 */
using UnityEngine;

[System.Serializable]
public class CambiaEscena : MonoBehaviour
{

    public void Start()
    {
        Application.LoadLevel("0.01");
    }
    public void Update()
    {

    }
}
