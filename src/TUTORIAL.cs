/*
 * Tutorial scene setup. Start resets the shared INICIO state for a new run. It empties every
 * inventory counter, sets Energy to 10 and Stress to 4, and clears the movement, fall and talk
 * flags, INTER entries 0 to 98 and the four Tocar strings. It also sets Control.INs. Each frame,
 * Update pins Stress at 4 and shows tutorial panels t0 to t6, each only while its INTER entry, 42
 * to 48 in order, equals 1.
 */
using UnityEngine;

[System.Serializable]
public class TUTORIAL : MonoBehaviour
{
    public GameObject t0;
    public GameObject t1;
    public GameObject t2;
    public GameObject t3;
    public GameObject t4;
    public GameObject t5;
    public GameObject t6;

    public void Start()
    {
        // Clearing START and setting Control.INs happen before the inventory reset. The other
        // scripts read these shared flags.
        INICIO.START = false;
        Control.INs = true;

        INICIO.LinON = false;
        INICIO.equipo = string.Empty;
        INICIO.Energy = 10;
        INICIO.Trapo = 0;
        INICIO.BOW = 0;
        INICIO.Polvora = 0;
        INICIO.Cables = 0;
        INICIO.Llave1 = 0;
        INICIO.Llave2 = 0;
        INICIO.Llave3 = 0;
        INICIO.Llave4 = 0;
        INICIO.Llave5 = 0;
        INICIO.Medicina = 0;
        INICIO.Medicina2 = 0;
        INICIO.woodplank = 0;
        INICIO.Linterna = 0;
        INICIO.Pilas = 0;
        INICIO.LinternaBateria = 0;
        INICIO.Rope = 0;
        INICIO.Vision = 0;

        INICIO.Aguado = false;
        INICIO.Ropa = 0;
        INICIO.Water = 0;
        INICIO.GarrafaF = 0;
        INICIO.GarrafaTrapo = 0;

        INICIO.Mascara = 0;

        INICIO.SueloPisa = 0;
        INICIO.Cuchillo = 0;
        INICIO.Tijeras = 0;
        // Stress starts at 4, and Update keeps it there. Anything that changes stress during the
        // tutorial is undone on the next frame.
        INICIO.Stress = 4; // Modo Juego

        INICIO.Palo = 0;
        INICIO.Perro = 0;

        INICIO.Medicina3 = 0;
        INICIO.MUMMY = 0;

        INICIO.ARROW = 0;

        INICIO.Batera = 0;
        INICIO.Barra = 0;
        INICIO.Azufre = 0;

        INICIO.Pala2 = 0;
        INICIO.FLECHAS = 0;
        INICIO.Tubo = 0;
        INICIO.TuboTig = 0;
        INICIO.Snake = 0;
        // BOWon is cleared along with BOW and FLECHAS, so the bow view starts hidden.
        INICIO.BOWon = false;
        INICIO.Bomba = 0;
        INICIO.BOTTLE = 0;

        INICIO.LlavePiedra = 0;
        INICIO.Carbon = 0;
        INICIO.Guantes = 0;
        INICIO.TuboCar = 0;
        INICIO.Danger = false;

        INICIO.Caida = false;
        INICIO.Caida2 = false;

        INICIO.Habla = 0;
        INICIO.Habla2 = false;
        INICIO.H = false;
        INICIO.BookFantasma = false;
        INICIO.Caida = false;
        INICIO.Caida2 = false;
        INICIO.MaskOn = false;

        INICIO.Jump = false;
        INICIO.CanJump = false;

        // The loop covers indices 0 to 98. Any entry at 99 or above keeps its earlier value.
        for (int i = 0; i < 99; i++)
            INICIO.INTER[i] = 0;

        // Emptying the Tocar strings clears leftover touch targets from an earlier scene.
        INICIO.TocarF = string.Empty;
        INICIO.TocarB = string.Empty;
        INICIO.TocarD = string.Empty;
        INICIO.TocarI = string.Empty;


    }


    public void Update()
    {

        // Stress is reset every frame, so effects like a one-frame drop of 1 never last.
        INICIO.Stress = 4; // Modo juego

        // Each panel follows its entry both ways. When the entry is no longer 1, the panel hides
        // again.
        if (INICIO.INTER[42] == 1) t0.SetActive(true); else t0.SetActive(false);
        if (INICIO.INTER[43] == 1) t1.SetActive(true); else t1.SetActive(false);
        if (INICIO.INTER[44] == 1) t2.SetActive(true); else t2.SetActive(false);
        if (INICIO.INTER[45] == 1) t3.SetActive(true); else t3.SetActive(false);
        if (INICIO.INTER[46] == 1) t4.SetActive(true); else t4.SetActive(false);
        if (INICIO.INTER[47] == 1) t5.SetActive(true); else t5.SetActive(false);
        if (INICIO.INTER[48] == 1) t6.SetActive(true); else t6.SetActive(false);
    }




}
