// The game's start: lays out a small scene, runs it through the engine stand-in's host loop,
// walks the player into an exit and, once the level load is recorded, lays out the arrival
// scene, where Llegada places the player. It prints what the scripts did.
using UnityEngine;

/// <summary>
/// The player is tagged Player and given a BoxCollider, and that collider is what the walk below
/// hands to the exit's OnTriggerEnter.
/// </summary>
static class Program
{
    static void Main()
    {
        var player = new GameObject("Player") { tag = "Player" };
        var body = player.AddComponent<BoxCollider>();
        // The seven hint objects start active, and the first Step lets TUTORIAL decide which of
        // them stay shown.
        var tutorial = new GameObject("TUTORIAL").AddComponent<TUTORIAL>();
        tutorial.t0 = new GameObject("t0");
        tutorial.t1 = new GameObject("t1");
        tutorial.t2 = new GameObject("t2");
        tutorial.t3 = new GameObject("t3");
        tutorial.t4 = new GameObject("t4");
        tutorial.t5 = new GameObject("t5");
        tutorial.t6 = new GameObject("t6");
        var arrows = new GameObject("Flechas");
        arrows.AddComponent<TextMesh>();
        arrows.AddComponent<Idiomas>();
        // The exit sits 3 units ahead of the player on z, and its IDaCargar of 1 is the ID that
        // the arrival point below is given.
        var exit = new GameObject("Salida").AddComponent<Salida>();
        exit.Destino = "2";
        exit.IDaCargar = 1;
        exit.transform.position = new Vector3(0, 0, 3);

        // The first frame runs every Start, TUTORIAL's among them, so the values printed next are
        // the new-game ones.
        Host.Step();
        System.Console.WriteLine($"New game: Energy {INICIO.Energy}, Stress {INICIO.Stress}, hint t0 shown: {tutorial.t0.activeSelf}");
        // These are set after TUTORIAL's reset, so the next frame shows what the scripts do with
        // flag 42 and 12 arrows.
        INICIO.INTER[42] = 1;
        INICIO.FLECHAS = 12;
        Host.Step();
        System.Console.WriteLine($"Hint t0 shown: {tutorial.t0.activeSelf}, arrow counter: {arrows.GetComponent<TextMesh>().text}");

        var entered = false;
        // Each pass moves the player 0.1 along z and runs one 0.02 s frame until the exit's
        // delayed load names a level; the trigger is sent once, when the player comes within 0.5
        // of the exit, near z 2.5.
        while (Application.loadedLevelName == null)
        {
            player.transform.position += new Vector3(0, 0, 0.1f);
            if (!entered && Vector3.Distance(player.transform.position, exit.transform.position) < 0.5f)
            {
                entered = true;
                exit.gameObject.SendMessage("OnTriggerEnter", body);
                System.Console.WriteLine($"t={Time.time:0.00}s: the player enters the exit to \"{exit.Destino}\"; exit moved to {exit.transform.position}");
            }
            Host.Step();
        }
        System.Console.WriteLine($"t={Time.time:0.00}s: level \"{Application.loadedLevelName}\" loads");

        // Reset empties the scene and sets the clock to 0 but leaves the INICIO statics, so the
        // arrival scene still sees what the exit recorded.
        Host.Reset();
        player = new GameObject("Player") { tag = "Player" };
        var arrival = new GameObject("Llegada").AddComponent<Llegada>();
        arrival.IDaCargar = 1;
        arrival.transform.position = new Vector3(10, 0, 4);
        arrival.Mirada = new GameObject("Mirada");
        arrival.Mirada.transform.position = new Vector3(13, 2, 4);
        // At the fixed 0.02 s step, 0.3 s is 15 frames.
        Host.Run(0.3f);
        System.Console.WriteLine($"Arrival: the player stands at {player.transform.position}, facing {player.transform.forward}; SALIDA {INICIO.SALIDA}");
    }
}
