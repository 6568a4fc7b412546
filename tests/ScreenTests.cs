/*
 * Drives the screen-side components one frame or one span of seconds at a time through Host, then
 * reads back what they show. Each test assigns the static INICIO fields it relies on, such as
 * language, arrow count, speaker and error flags, and builds the objects a component draws on. It
 * then calls Host.Step for a single frame or Host.Run for a length of time, and checks texts,
 * active flags, transforms or material offsets.
 */
using UnityEngine;
using Xunit;

/// <summary>Texts, dialogue, menus, banners, the spawner, the camera, the texture, the wheels and the text copy.</summary>
public class ScreenTests : Scene
{
    /// <summary>
    /// Each label pairs an Idiomas with a TextMesh on one object, and the object's name decides
    /// which text is expected; "Sure" gives the save prompt and "Flechas" the arrow count.
    /// </summary>
    static TextMesh Label(string name)
    {
        var label = new GameObject(name);
        label.AddComponent<Idiomas>();
        return label.AddComponent<TextMesh>();
    }

    /// <summary>
    /// Builds count separate objects for a component to switch between by index.
    /// </summary>
    static GameObject[] Shown(int count)
    {
        var shown = new GameObject[count];
        for (var i = 0; i < count; i++) shown[i] = new GameObject("Shown" + i);
        return shown;
    }

    /// <summary>
    /// Reads activeSelf, the object's own flag, so the result does not depend on any parent.
    /// </summary>
    static bool[] Active(params GameObject[] objects) => System.Array.ConvertAll(objects, o => o.activeSelf);

    [Fact]
    public void LabelsFollowTheLanguageTheArrowCountAndTheSpeaker()
    {
        var sure = Label("Sure");
        var arrows = Label("Flechas");
        var message = Label("MSG");
        (INICIO.FLECHAS, INICIO.ConQuienHablo) = (5, "Dialogo");
        var texts = new string[4];
        // Texts are only rewritten on a frame, so each language value from 0 to 3 gets its own
        // step before the text is read. The loop leaves Idioma at 4.
        for (INICIO.Idioma = 0; INICIO.Idioma < 4; INICIO.Idioma++)
        {
            Host.Step();
            texts[INICIO.Idioma] = sure.text;
        }
        Assert.Equal(new[] { "Save game?", "Salvar partida?", "Salvar o jogo?", "Сохранить игру?" }, texts);
        Assert.Equal("5", arrows.text);

        INICIO.Idioma = 0;
        // 150 arrows display as "99", not the full count.
        INICIO.FLECHAS = 150;
        Host.Step();
        Assert.Equal("99", arrows.text);
        Assert.Equal("Buy: 2 overtime hours", message.text);
    }

    [Fact]
    public void ErrorMessagesClearEachOtherAndGuardedLinesStay()
    {
        var error3 = Label("Error3");
        var error2 = Label("Error2");
        var title = Label("Titulo");
        var message = Label("MSG");
        (INICIO.Idioma, INICIO.Error3, INICIO.Error2) = (0, true, true);
        (INICIO.ConQuienHablo, INICIO.INTER[15], INICIO.INTER[16]) = ("Dialogo3", 3, 0);
        Host.Step();
        Assert.Equal(("You can not join\n these two objects", null), (error3.text, error2.text));
        Assert.False(INICIO.Error2);
        Assert.Equal("STORE", title.text);
        // With speaker "Dialogo3" and INTER[15] at 3, the frame writes the store title and moves
        // INTER[16] from 0 to 1.
        Assert.Equal(1, INICIO.INTER[16]);

        INICIO.Idioma = 1;
        Host.Step();
        Assert.Equal("No hay electricidad!", error2.text);
        Assert.Equal("Bring me the medicine and\n I'll get you some good linen.", message.text);
        // Idioma 7 is outside 0 to 3, yet the title still reads the same as for Idioma 1.
        INICIO.Idioma = 7;
        Host.Step();
        Assert.Equal("TIENDA", title.text);
    }

    [Fact]
    public void DialogueShowsTheLineByFlagAndTheButtonsByMessage()
    {
        var person = Add<Dialogos>("Person2");
        // INTER[40] is the index of the one Diag entry left active. FinMSG set with TotalMSG 2
        // shows OK, and FinMSG cleared shows Mas instead.
        person.Diag = Shown(3);
        var buttons = Add<Btns>("Btns");
        (buttons.OK, buttons.Mas) = (new GameObject("OK"), new GameObject("Mas"));
        (INICIO.INTER[40], INICIO.FinMSG, INICIO.TotalMSG) = (0, true, 2);
        Host.Step();
        Assert.Equal(new[] { true, false, false }, Active(person.Diag));
        Assert.Equal(new[] { true, false }, Active(buttons.OK, buttons.Mas));

        (INICIO.INTER[40], INICIO.FinMSG) = (1, false);
        Host.Step();
        Assert.Equal(new[] { false, true, false }, Active(person.Diag));
        INICIO.INTER[40] = 2;
        Host.Step();
        Assert.Equal(new[] { false, false, true }, Active(person.Diag));
        Assert.Equal(new[] { false, true }, Active(buttons.OK, buttons.Mas));

        (INICIO.INTER[40], INICIO.TotalMSG) = (5, 0);
        person.Diag[0].SetActive(true);
        Host.Step();
        Assert.Equal(new[] { true, false, true }, Active(person.Diag));
        Assert.Equal(new[] { false, false }, Active(buttons.OK, buttons.Mas));
    }

    [Fact]
    public void MenuTogglesFollowTheirFlags()
    {
        var config = Add<Config>("Config");
        config.Confg = new GameObject("Confg");
        var resume = Add<Continuar>("Continuar");
        resume.Conti = new GameObject("Conti");
        var menu = Add<screen>("screen");
        (menu.btn1, menu.btn2, menu.btn3) = (new GameObject("btn1"), new GameObject("btn2"), new GameObject("btn3"));
        var animax = Add<Animax>("Animax");
        (INICIO.Opt, INICIO.Cont, screen.btn, animax.INs, INICIO.NoUso) = (true, false, 1, true, false);
        Host.Step();
        Assert.Equal(new[] { true, false, false, true, false }, Active(config.Confg, resume.Conti, menu.btn1, menu.btn2, menu.btn3));
        Assert.True(INICIO.NoUso);

        (INICIO.Opt, INICIO.Cont, screen.btn, animax.INs) = (false, true, 2, false);
        Host.Step();
        Assert.Equal(new[] { false, true, false, false, true }, Active(config.Confg, resume.Conti, menu.btn1, menu.btn2, menu.btn3));
        Assert.False(INICIO.NoUso);
        // A value past 2, here 7, shows btn3.
        screen.btn = 7;
        Host.Step();
        Assert.Equal(new[] { false, false, true }, Active(menu.btn1, menu.btn2, menu.btn3));
    }

    static ActivaBanner Banner()
    {
        var banner = Add<ActivaBanner>("Banner");
        (banner.A, banner.B, banner.Tiempo, banner.Tiempo2) = (new GameObject("A"), new GameObject("B"), 1, 2);
        return banner;
    }

    [Fact]
    public void BannersCycleAThenBThenNeither()
    {
        (ActivaBanner.s2, INICIO.Stress, Energia.s) = (false, 4, 0);
        var banner = Banner();
        banner.A.SetActive(false);
        banner.B.SetActive(false);
        var seen = new System.Collections.Generic.List<bool[]>();
        // Cumulative times are 0.9, 1.5, 2.5, 4.0 and 5.5 s. Before 1 s neither shows, then A,
        // then B after 2 s, then neither, and then A again as the cycle repeats.
        foreach (var wait in new[] { 0.9f, 0.6f, 1f, 1.5f, 1.5f })
        {
            Host.Run(wait);
            seen.Add(Active(banner.A, banner.B));
        }
        Assert.Equal(new[] { new[] { false, false }, new[] { true, false }, new[] { false, true }, new[] { false, false }, new[] { true, false } }, seen);
    }

    [Fact]
    public void BannersHideAtHighStressOrFullEnergy()
    {
        (ActivaBanner.s2, INICIO.Stress, Energia.s) = (true, 20, 0);
        var banner = Banner();
        Host.Step();
        Assert.Equal(new[] { false, false }, Active(banner.A, banner.B));
        (INICIO.Stress, Energia.s) = (4, 10);
        banner.A.SetActive(true);
        Host.Step();
        Assert.Equal(new[] { false, false }, Active(banner.A, banner.B));
        Energia.s = 0;
        Host.Step();
        Assert.Equal(new[] { true, false }, Active(banner.A, banner.B));
    }

    static ActivaIntersicial Interstitial(string name)
    {
        var interstitial = Add<ActivaIntersicial>(name);
        (interstitial.A, interstitial.Tiempo) = (new GameObject(name + "A"), 1);
        interstitial.A.SetActive(false);
        return interstitial;
    }

    [Fact]
    public void InterstitialShowsAfterItsTimeUnlessArrowsAreFull()
    {
        INICIO.FLECHAS = 0;
        var shown = Interstitial("Interstitial");
        // Run(1) ends at the time itself, so A only appears on the following frame.
        Host.Run(1);
        Assert.False(shown.A.activeSelf);
        Host.Step();
        Assert.True(shown.A.activeSelf);

        // 399 arrows keep A hidden for twice its time.
        INICIO.FLECHAS = 399;
        var full = Interstitial("Full");
        Host.Run(2);
        Assert.False(full.A.activeSelf);
    }

    [Fact]
    public void SpawnerClonesItsObjectiveAtItsPlaceEveryFewTenthsOfASecond()
    {
        var spawner = Add<GeneraAnuncios>("Spawner");
        spawner.Objetivo = new GameObject("Ad");
        spawner.Objetivo.AddComponent<TextMesh>().text = "Ad";
        spawner.transform.position = new Vector3(3, 1, 0);
        // One frame already yields one clone at the spawner's position. It has its own TextMesh
        // carrying the copied text.
        Host.Step();
        var clone = Assert.Single(Host.objects, o => o.name == "Ad(Clone)");
        Near(new Vector3(3, 1, 0), clone.transform.position);
        Assert.Equal("Ad", clone.GetComponent<TextMesh>().text);
        Assert.NotSame(spawner.Objetivo.GetComponent<TextMesh>(), clone.GetComponent<TextMesh>());

        Host.Run(5.5f);
        // After 5.5 s the wide 10 to 28 range allows a spawn interval of roughly 0.2 to 0.55 s.
        Assert.InRange(Host.objects.FindAll(o => o.name == "Ad(Clone)").Count, 10, 28);
    }

    [Fact]
    public void FlyThroughTurnsWithTheMouseAndMovesWithTheKeys()
    {
        foreach (var axis in new[] { "Mouse X", "Mouse Y", "Vertical", "Horizontal" })
            Input.SetAxis(axis, axis.StartsWith("Mouse") ? 2 : 1);
        var camera = Add<FlyThrough>("Camera");
        camera.moveSpeed = 1;
        Host.Step();
        // The expected forward is 30° of yaw and 30° of upward pitch: (cos30·sin30, sin30,
        // cos30·cos30). The position is that forward plus the right vector (0.866, 0, -0.5), one
        // unit each at moveSpeed 1.
        Near(new Vector3(0.433f, 0.5f, 0.75f), camera.transform.forward);
        Near(new Vector3(1.299f, 0.5f, 0.25f), camera.transform.position);

        Input.SetAxis("Mouse Y", 10);
        Host.Step();
        // Mouse Y 10 drives the pitch to 90, where it stops, so the camera faces straight up.
        Assert.Equal(90, camera.rotationY);
        Near(new Vector3(0, 1, 0), camera.transform.forward);
    }

    [Fact]
    public void TextureScrollsWithTime()
    {
        var scroll = Add<ScrollUV>("Water");
        var renderer = scroll.gameObject.AddComponent<Renderer>();
        scroll.scrollSpeed_Y = 0.25f;
        Host.Run(1);
        // Only the Y speed is set, yet X is expected to scroll at half the elapsed time.
        Assert.Equal(Time.time * 0.5f, renderer.material.mainTextureOffset.x);
        Assert.Equal(Time.time * 0.25f, renderer.material.mainTextureOffset.y);
        Assert.Equal(1, Time.time, 4);
    }

    static (WheelCollider axle, WheelAlignment_Script tyre) Wheel()
    {
        var axle = Add<WheelCollider>("Axle");
        axle.transform.position = new Vector3(0, 1, 0);
        (axle.radius, axle.suspensionDistance, axle.steerAngle, axle.rpm) = (0.5f, 0.3f, 30, 100);
        var tyre = Add<WheelAlignment_Script>("Tyre");
        tyre.CorrespondingCollider = axle;
        return (axle, tyre);
    }

    [Fact]
    public void TyreSitsOnTheGroundAndTurnsWithItsCollider()
    {
        var (axle, tyre) = Wheel();
        axle.transform.rotation = Quaternion.Euler(0, 90, 0);
        var ground = new GameObject("Ground");
        ground.transform.position = new Vector3(0, -0.2f, 0);
        ground.AddComponent<BoxCollider>();
        Host.Step();
        // Resting on the ground box, the tyre sits at 0.8. The heading is the axle's 90° plus 30°
        // of steering, 120°, giving forward (sin120, 0, cos120).
        Near(new Vector3(0, 0.8f, 0), tyre.transform.position);
        Near(new Vector3(0.8660f, 0, -0.5f), tyre.transform.forward);

        ground.SetActive(false);
        Host.Step();
        // With no ground the tyre hangs the full suspension distance below the axle, 1 - 0.3 =
        // 0.7.
        Near(new Vector3(0, 0.7f, 0), tyre.transform.position);
        // These vectors are the 120° heading rolled forward 12° about the axle: y = -sin12, and
        // the horizontal part is scaled by cos12.
        Near(new Vector3(0.8471f, -0.2079f, -0.4891f), tyre.transform.forward);
        Near(new Vector3(0.1801f, 0.9781f, -0.1040f), tyre.transform.up);
    }

    [Fact]
    public void TankWheelsNeverSteer()
    {
        var (axle, tyre) = Wheel();
        tyre.itsTank = true;
        Host.Step();
        // Tank mode resets the collider's 30° steer to 0, and the tyre keeps facing +Z.
        Assert.Equal(0, axle.steerAngle);
        Near(new Vector3(0, 0, 1), tyre.transform.forward);
    }

    [Fact]
    public void TextCopyShowsTheOtherText()
    {
        var source = new GameObject("Source").AddComponent<TextMesh>();
        source.text = "12";
        var copy = Add<CopiaText>("Copy");
        copy.gameObject.AddComponent<TextMesh>();
        copy.a = source.gameObject;
        Host.Step();
        // The copy is taken every frame, so a change to the source shows up after the next step.
        source.text = "13";
        Host.Step();
        Assert.Equal("13", copy.GetComponent<TextMesh>().text);
    }
}
