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
        bool a = true;
        // NoUso follows INs every frame while this component is enabled.
        if (INs == a)
        {
            INICIO.NoUso = true;
        }
        else INICIO.NoUso = false;

    }



}
