/*
 * These tests lay out small scenes, drive them with Host.Step and Host.Run, and check the INICIO
 * and COLISION statics, which objects are active and which level was asked for. The statics
 * outlive each test and Host.Reset, so every test first sets the flags it reads, and the tests do
 * not run in parallel.
 */
using UnityEngine;
using Xunit;

/// <summary>New game, stress relief, exits and arrivals, the start screen and the shared flags.</summary>
public class ProgressTests : Scene
{
    [Fact]
    public void TutorialStartsAFreshGameAndShowsHintsByFlag()
    {
        INICIO.Energy = 2;
        INICIO.Stress = 9;
        INICIO.BOW = 4;
        INICIO.FLECHAS = 30;
        INICIO.INTER[42] = 1;
        INICIO.INTER[98] = 1;
        INICIO.TocarF = "Puerta";
        var tutorial = Add<TUTORIAL>("TUTORIAL");
        var hints = new GameObject[7];
        for (var i = 0; i < 7; i++) hints[i] = new GameObject("t" + i);
        (tutorial.t0, tutorial.t1, tutorial.t2, tutorial.t3, tutorial.t4, tutorial.t5, tutorial.t6) =
            (hints[0], hints[1], hints[2], hints[3], hints[4], hints[5], hints[6]);

        // The first frame runs TUTORIAL's Start, which sets a new game: Energy 10, Stress 4, no
        // bow or arrows, flags 42 and 98 cleared, TocarF empty and every hint hidden.
        Host.Step();
        Assert.Equal((10, 4, 0, 0), (INICIO.Energy, INICIO.Stress, INICIO.BOW, INICIO.FLECHAS));
        Assert.Equal((0, 0, ""), (INICIO.INTER[42], INICIO.INTER[98], INICIO.TocarF));
        Assert.DoesNotContain(hints, h => h.activeSelf);

        INICIO.INTER[44] = 1;
        INICIO.INTER[48] = 2;
        INICIO.Stress = 12;
        // With flag 44 at 1 and flag 48 at 2, only t2 is shown, and the Stress of 12 is back at 4
        // after this one frame.
        Host.Step();
        Assert.Equal(new[] { false, false, true, false, false, false, false }, System.Array.ConvertAll(hints, h => h.activeSelf));
        Assert.Equal(4, INICIO.Stress);
    }

    [Fact]
    public void EachStressReliefLowersStressByOneAndSwitchesItselfOff()
    {
        INICIO.Stress = 4;
        (Energia.cas2, INICIO.BUY, INICIO.Cont, INICIO.Salvar, INICIO.LeeStress) = (true, true, false, false, false);
        var relief = Add<AAA>("AAA");

        // 0.1 s is 5 frames, but Stress falls only once, from 4 to 3, because the relief object
        // switches itself off.
        Host.Run(0.1f);
        Assert.Equal(3, INICIO.Stress);
        Assert.False(relief.gameObject.activeSelf);
        Assert.Equal((false, false, true, true, true), (Energia.cas2, INICIO.BUY, INICIO.Cont, INICIO.Salvar, INICIO.LeeStress));

        relief.gameObject.SetActive(true);
        Host.Run(0.1f);
        Assert.Equal(2, INICIO.Stress);
    }

    [Fact]
    public void PlayerLeavesByTheExitAndArrivesAtTheMatchingPointFacingMirada()
    {
        var player = Body("Player", "Player");
        INICIO.Equipo1 = new GameObject("Linterna");
        INICIO.INTER[12] = 1;
        var exit = Add<Salida>("Salida");
        exit.Destino = "4";
        exit.IDaCargar = 2;
        // This Step runs Start before the trigger arrives.
        Host.Step();

        // The exit jumps to y 9999, records IDaCargar 2 as ObjetivoCarga, carries Equipo1's name
        // into Equipo2, and adds ".1" to the scene name because flag 12 is 1.
        exit.gameObject.SendMessage("OnTriggerEnter", player);
        Assert.Equal(9999, exit.transform.position.y);
        Assert.Equal((true, 2, "Linterna", "4.1"), (INICIO.SALIDA, INICIO.ObjetivoCarga, INICIO.Equipo2, INICIO.CARGAEscena));
        // The trigger came in frame 1, at 0.02 s, and these 74 frames end at 1.50 s with no load
        // yet; frame 76, at 1.52 s, loads "4.1".
        Host.Run(1.48f);
        Assert.Null(Application.loadedLevelName);
        Host.Step();
        Assert.Equal("4.1", Application.loadedLevelName);
        Assert.False(INICIO.FADE);

        Host.Reset();
        var arrived = new GameObject("Player");
        // Of the two points, only ID 2 matches ObjetivoCarga, so the player lands at x 10 and not
        // at -5. Its Mirada is 3 along x and 2 up, yet forward is (1, 0, 0), so the player turns
        // without tilting.
        foreach (var (id, x) in new[] { (1, -5f), (2, 10f) })
        {
            var point = Add<Llegada>("Llegada" + id);
            point.IDaCargar = id;
            point.transform.position = new Vector3(x, 0, 4);
            point.Mirada = new GameObject("Mirada");
            point.Mirada.transform.position = new Vector3(x + 3, 2, 4);
        }
        Host.Run(0.3f);
        Near(new Vector3(10, 0, 4), arrived.transform.position);
        Near(new Vector3(1, 0, 0), arrived.transform.forward);
        Assert.Equal((false, 0), (INICIO.SALIDA, INICIO.ObjetivoCarga));
    }

    [Fact]
    public void ExitsOnlyTakeThePlayerAndTouchExitsWaitForTheirID()
    {
        INICIO.INTER[12] = 0;
        INICIO.FADES = false;
        INICIO.Equipo1 = null;
        INICIO.Equipo2 = "Palo";
        COLISION.ID = 0;
        var exit = Add<Salida>("Salida");
        (exit.Destino, exit.UsaToque, exit.IDInterUsaToque) = ("4", true, 7);
        Host.Step();
        // COLISION.ID is 0 and not 7, so this touch exit does not start within 2 s.
        exit.gameObject.SendMessage("OnTriggerEnter", Body("Player", "Player"));
        Host.Run(2);
        Assert.Null(Application.loadedLevelName);

        INICIO.FADES = true;
        COLISION.ID = 7;
        // 1.52 s is 76 frames. Flag 12 is 0, so the scene name has no ".1", and Equipo2 keeps
        // "Palo" because Equipo1 is null.
        Host.Run(1.52f);
        Assert.Equal("4", Application.loadedLevelName);
        Assert.Equal(("Palo", 9999f), (INICIO.Equipo2, exit.transform.position.y));

        var sal = Add<Sal>("Sal");
        sal.Destino = "7";
        // An untagged body leaves the level as it was, but the player loads "7" at once, with no
        // frame run.
        sal.gameObject.SendMessage("OnTriggerEnter", Body("Box"));
        Assert.Equal("4", Application.loadedLevelName);
        sal.gameObject.SendMessage("OnTriggerEnter", Body("Player", "Player"));
        Assert.Equal(("7", true, false), (Application.loadedLevelName, INICIO.FADE, INICIO.FADES));
    }

    [Fact]
    public void StartScreenLoadsTheSceneAndGoes()
    {
        var load = Add<Load>("Load");
        var animator = load.gameObject.AddComponent<Animator>();
        animator.enabled = false;
        load.Escene = "1";
        load.Carg = new GameObject("Carg");
        load.Carg.SetActive(false);
        (INICIO.FirstLoad, INICIO.Cargar, INICIO.async, Screen.sleepTimeout) = (false, false, null, 0);

        // Start sets 1920 by 1080 and switches the animator off; 1 s later, after 50 frames, it is
        // on again.
        Host.Step();
        Assert.Equal((1920, 1080, false), (Screen.width, Screen.height, animator.enabled));
        Host.Run(1);
        Assert.True(animator.enabled);

        load.LOAD = true;
        Host.Step();
        Assert.True(INICIO.FirstLoad && INICIO.Cargar);
        Assert.Null(Application.loadedLevelName);
        // Within 1.1 s the resolution becomes 1136 by 640 and the screen never sleeps. The Carg
        // object is shown, level "1" is loaded, and the Load object is gone.
        Host.Run(1.1f);
        Assert.Equal((1136, 640, SleepTimeout.NeverSleep), (Screen.width, Screen.height, Screen.sleepTimeout));
        Assert.True(load.Carg.activeSelf);
        Assert.Equal("1", Application.loadedLevelName);
        Assert.NotNull(INICIO.async);
        Assert.Null(GameObject.Find("Load"));

        Add<CambiaEscena>("CambiaEscena");
        // CambiaEscena asks for "0.01" in its first frame.
        Host.Step();
        Assert.Equal("0.01", Application.loadedLevelName);
    }

    [Fact]
    public void SharedFlagsAreSetClearedAndFollowed()
    {
        // Only flag 2 starts set among flags 1 to 5.
        for (var id = 1; id <= 5; id++) INICIO.INTER[id] = id == 2 ? 1 : 0;
        var pass = Add<ActivaINterConPass>("Pass");
        pass.ID = 1;
        Add<DesINT>("DesINT").ID = 2;
        Add<DesactivaINterconAnima>("Anima").ID = 3;
        Add<DestruiConInter>("Door").ID = 4;
        var shown = Add<ActivaAnimatorConINter>("Shown");
        shown.ID = 5;
        var animator = shown.gameObject.AddComponent<Animator>();
        animator.enabled = false;
        Host.Step();

        pass.gameObject.SendMessage("OnTriggerEnter", Body("Player", "Player"));
        GameObject.Find("DesINT").SendMessage("OnTriggerEnter", Body("Stone"));
        (INICIO.INTER[3], INICIO.INTER[4], INICIO.INTER[5]) = (1, 1, 1);
        // The pass sets flag 1, the untagged Stone clears flag 2, and flag 3 is cleared. Flag 4
        // stays set while its door is destroyed, and flag 5 stays set while its animator is
        // switched on.
        Host.Step();
        Assert.Equal(new[] { 1, 0, 0, 1, 1 }, INICIO.INTER[1..6]);
        Assert.Null(GameObject.Find("Door"));
        Assert.True(animator.enabled);
    }

    [Fact]
    public void PassTakesOnlyThePlayerClearsWithDesacAndIsRemovedOnceUsed()
    {
        INICIO.INTER[1] = 0;
        INICIO.INTER[2] = 1;
        var pass = Add<ActivaINterConPass>("Pass");
        pass.ID = 1;
        var used = Add<ActivaINterConPass>("Used");
        used.ID = 2;
        // The first frame removes Used, whose flag 2 is already 1.
        Host.Step();
        Assert.Null(GameObject.Find("Used"));

        pass.gameObject.SendMessage("OnTriggerEnter", Body("Stone"));
        Assert.Equal(0, INICIO.INTER[1]);
        pass.Desac = true;
        INICIO.INTER[1] = 1;
        // With Desac set, the player's entry clears flag 1 instead of setting it.
        pass.gameObject.SendMessage("OnTriggerEnter", Body("Player", "Player"));
        Assert.Equal(0, INICIO.INTER[1]);
    }
}
