using UnityEngine;

/// <summary>
/// The game's shared state: progress flags, inventory counters and what carries over from one
/// scene to the next. Every script reads and writes these statics directly; TUTORIAL sets them
/// to a fresh game.
/// </summary>
public static class INICIO
{
    /// <summary>
    /// Progress flags by ID, shared by the scene scripts. TUTORIAL clears 0 to 98.
    /// </summary>
    public static int[] INTER = new int[99];

    // Language: 0 English, 1 Spanish, 2 Portuguese, 3 Russian.
    public static int Idioma;

    // Game and menu state.
    public static bool START;
    public static bool FirstLoad;
    public static bool Cargar;
    public static bool Cont;
    public static bool Salvar;
    public static bool Opt;
    public static bool NoUso;
    public static bool BUY;
    public static bool Error2;
    public static bool Error3;
    public static bool Danger;
    public static int Energy;
    public static int Stress;
    public static bool LeeStress;

    // Dialogue.
    public static bool Hablando;
    public static string ConQuienHablo;
    public static bool FinMSG;
    public static int TotalMSG;
    public static int Habla;
    public static bool Habla2;
    public static bool H;

    // Moving, jumping and landing.
    public static bool BAJA;
    public static bool CONTACTO;
    public static bool Caida;
    public static bool Caida2;
    public static bool Jump;
    public static bool CanJump;
    public static bool Tocados;
    public static bool Invisible;
    public static int RADAR;
    public static GameObject EnemigoON;

    // Bow.
    public static int BOW;
    public static bool BOWon;
    public static bool SHOT;
    public static int FLECHAS;
    public static int ARROW;

    // Inventory and equipment.
    public static string equipo;
    public static GameObject Equipo1;
    public static string Equipo2;
    public static bool LinON;
    public static bool MaskOn;
    public static bool Aguado;
    public static bool BookFantasma;
    public static int Ropa;
    public static int Trapo;
    public static int Polvora;
    public static int Cables;
    public static int Llave1;
    public static int Llave2;
    public static int Llave3;
    public static int Llave4;
    public static int Llave5;
    public static int LlavePiedra;
    public static int Medicina;
    public static int Medicina2;
    public static int Medicina3;
    public static int woodplank;
    public static int Linterna;
    public static int Pilas;
    public static int LinternaBateria;
    public static int Rope;
    public static int Vision;
    public static int Water;
    public static int GarrafaF;
    public static int GarrafaTrapo;
    public static int Mascara;
    public static int SueloPisa;
    public static int Cuchillo;
    public static int Tijeras;
    public static int Palo;
    public static int Perro;
    public static int MUMMY;
    public static int Batera;
    public static int Barra;
    public static int Azufre;
    public static int Pala2;
    public static int Tubo;
    public static int TuboTig;
    public static int TuboCar;
    public static int Snake;
    public static int Bomba;
    public static int BOTTLE;
    public static int Carbon;
    public static int Guantes;

    // Exits and scene loads: Salida sets these, the next scene's Llegada reads them.
    public static bool FADE;
    public static bool FADES;
    public static bool SALIDA;
    public static int ObjetivoCarga;
    public static string CARGAEscena;
    public static AsyncOperation async;
    public static string TocarF;
    public static string TocarB;
    public static string TocarD;
    public static string TocarI;
}
