/*
 * Startup loader. Start sets the screen to 1920x1080 fullscreen, waits one second and enables this
 * object's Animator. When LOAD becomes true, carga switches to the resolution in the static Ancho
 * and Alto, 1136x640 by default, and shows Carg. It then starts loading the scene named Escene in
 * the background, stores the load operation in INICIO.async, and destroys this object.
 */
using UnityEngine;
using System.Collections;
using System.IO;

[System.Serializable]
public class Load : MonoBehaviour
{
    public bool LOAD;
    public string Escene;
    public GameObject Carg;
    public static int Ancho;
    public static int Alto;
    string Ruta;
    public IEnumerator Start()
    {
        Ancho = 1136;
        Alto = 640;

        Screen.SetResolution(1920, 1080, true);
        yield return new WaitForSeconds(1);
        Ruta = Path.Combine(Application.persistentDataPath, "sth/");

        ((Animator)GetComponent(typeof(Animator))).enabled = true;
    }

    public void Update()
    {
        if (LOAD) StartCoroutine(carga());
    }

    public IEnumerator carga()
    {
        // LOAD is cleared before the first wait, so Update does not start carga again on the next
        // frames.
        LOAD = false;
        INICIO.FirstLoad = true;
        INICIO.Cargar = true;
        yield return new WaitForSeconds(1);
        Screen.SetResolution(Ancho, Alto, true);
        yield return new WaitForSeconds(.1f);
        // Carg is shown only after the resolution change and a 0.1 second wait, so it appears at
        // the new size.
        Carg.SetActive(true);
        // The screen is kept awake while the scene loads.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        INICIO.async = Application.LoadLevelAsync(Escene);
        LOAD = false;
        Destroy(gameObject);

    }

}
