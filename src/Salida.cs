/*
 * Scene exit. On exit it saves the name of the equipped item, the arrival ID for Llegada and the
 * target scene in INICIO, and starts a fade. After 1.5 seconds it ends the fade and starts loading
 * the scene in the background. It has two paths. Without UsaToque, the Player entering the trigger
 * leaves. With UsaToque, the exit waits until INICIO.FADES is true and COLISION.ID matches
 * IDInterUsaToque.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Salida : MonoBehaviour
{
    public string Destino;
    public int IDaCargar;
    public bool UsaToque;
    private bool Saliendo;
    public int IDInterUsaToque;

    public void Start()
    {


    }

    public void Update()
    {
        // Touch exits start only while the fade runs and COLISION.ID matches; Saliendo stops the
        // coroutine being restarted on later frames.
        if (UsaToque && INICIO.FADES && COLISION.ID == IDInterUsaToque && Saliendo == false)
        {
            Saliendo = true;
            StartCoroutine(salida());
        }




        // Once INTER[12] is set, exits to scene "4" go to "4.1". The check runs each frame until
        // the exit happens.
        if (Destino == "4" && INICIO.INTER[12] > 0) Destino = "4.1";






    }



    /// <summary>
    /// Exits that wait for the touch condition ignore trigger contact completely.
    /// </summary>
    public IEnumerator OnTriggerEnter(Collider Col)
    {
        if (UsaToque)
        {
            yield break;
        }
        if (Col.tag == "Player")
        {
            INICIO.FADE = true;
            INICIO.FADES = true;
            // Moving the exit to height 9999 right away takes it out of reach, so the player
            // cannot trigger it a second time during the 1.5 second fade.
            transform.position = new Vector3(transform.position.x, 9999, transform.position.z);
            // Clears Colisionado.Coger and the four Tocar strings before the scene changes.
            Colisionado.Coger = false;
            INICIO.TocarF = string.Empty;
            INICIO.TocarB = string.Empty;
            INICIO.TocarD = string.Empty;
            INICIO.TocarI = string.Empty;

            // Only the item's name is kept in Equipo2. It is saved only when something is
            // equipped.
            if (INICIO.Equipo1 != null)
                INICIO.Equipo2 = INICIO.Equipo1.name;
            INICIO.ObjetivoCarga = IDaCargar;
            INICIO.CARGAEscena = Destino;
            INICIO.SALIDA = true;
            yield return new WaitForSeconds(1.5f);
            INICIO.FADE = false;
            INICIO.async = Application.LoadLevelAsync(INICIO.CARGAEscena);
            INICIO.Danger = false;
        }
    }

    /// <summary>
    /// Same steps as the trigger path, except the Tocar strings and Coger stay as they are. The
    /// move to height 9999 happens only after the load has started.
    /// </summary>
    public IEnumerator salida()
    {
        if (INICIO.Equipo1 != null)
            INICIO.Equipo2 = INICIO.Equipo1.name;
        INICIO.FADE = true;
        INICIO.FADES = true;
        INICIO.ObjetivoCarga = IDaCargar;
        INICIO.CARGAEscena = Destino;
        INICIO.SALIDA = true;
        yield return new WaitForSeconds(1.5f);
        INICIO.FADE = false;
        INICIO.async = Application.LoadLevelAsync(INICIO.CARGAEscena);
        INICIO.Danger = false;
        transform.position = new Vector3(transform.position.x, 9999, transform.position.z);
    }
}
