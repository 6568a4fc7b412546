/*
 * Tests the world-side components: what the hands may pick up, the ground sensor, the enemy's
 * radar and chase, the bow and outfit, and the bullet. Contacts are delivered by sending trigger
 * messages straight to the component with SendMessage, each carrying a collider built by Body,
 * while Host.Step and Host.Run advance frames and time. Results are read from statics on INICIO,
 * ENEMIGO and Colisionado, from animator integers and from active flags. For that reason each test
 * or helper assigns the statics it depends on first.
 */
using UnityEngine;
using Xunit;

/// <summary>Objects in reach, the ground sensor, the enemy, the bow and the bullet.</summary>
public class WorldTests : Scene
{
    /// <summary>
    /// Clears every flag that can refuse a listed object; the refusal test then sets one of them at
    /// a time on top of this.
    /// </summary>
    static void AllowEveryListedObject() =>
        (INICIO.Hablando, INICIO.INTER[38], INICIO.Ropa, INICIO.BOTTLE, INICIO.Tubo, INICIO.Habla, INICIO.INTER[20]) =
        (false, 0, 0, 0, 0, 0, 0);

    [Fact]
    public void ListedObjectInReachIsSelectedUntilAnExit()
    {
        AllowEveryListedObject();
        var hands = Add<Colisionado>("Hands");
        Host.Step();
        var medicine = Body("Medicin");
        var wall = Body("Wall");

        // A listed name such as Medicin sets Coger and colisiOK. An unlisted Wall only replaces
        // colisi and leaves the selection in place.
        hands.gameObject.SendMessage("OnTriggerStay", medicine);
        Assert.True(Colisionado.Coger);
        Assert.Same(medicine.gameObject, Colisionado.colisiOK);
        hands.gameObject.SendMessage("OnTriggerStay", wall);
        Assert.Same(wall.gameObject, Colisionado.colisi);
        Assert.Same(medicine.gameObject, Colisionado.colisiOK);
        Assert.True(Colisionado.Coger);

        // An exit from any body, even the unlisted one, clears both colisi and Coger.
        hands.gameObject.SendMessage("OnTriggerExit", wall);
        Assert.Null(Colisionado.colisi);
        Assert.False(Colisionado.Coger);
    }

    [Fact]
    public void ListedConditionsRefuseAndNOVerLatchesSelectionOff()
    {
        var hands = Add<Colisionado>("Hands");
        // Each name is paired with the single flag value that refuses it. Once the flags are
        // cleared, the same object is accepted, and its exit resets the state before the next
        // pair.
        var refusals = new (string name, System.Action refuse)[]
        {
            ("Dialogo", () => INICIO.Hablando = true), ("Dialogo4", () => INICIO.INTER[38] = 1),
            ("Dialogo5", () => INICIO.Ropa = 3), ("Dialogo3", () => INICIO.BOTTLE = 3),
            ("Muro", () => INICIO.Tubo = 11), ("Picaporte34s", () => INICIO.Habla = 3),
            ("TablaOK", () => INICIO.INTER[20] = 1),
        };
        foreach (var (name, refuse) in refusals)
        {
            var item = Body(name);
            AllowEveryListedObject();
            refuse();
            hands.gameObject.SendMessage("OnTriggerStay", item);
            Assert.False(Colisionado.Coger, name);
            AllowEveryListedObject();
            hands.gameObject.SendMessage("OnTriggerStay", item);
            Assert.True(Colisionado.Coger, name);
            hands.gameObject.SendMessage("OnTriggerExit", item);
        }

        // A body tagged NOVer latches refusal: the next listed object, Llave1, is refused until an
        // exit message arrives.
        hands.gameObject.SendMessage("OnTriggerStay", Body("Medicin", "NOVer"));
        hands.gameObject.SendMessage("OnTriggerStay", Body("Llave1"));
        Assert.False(Colisionado.Coger);
        hands.gameObject.SendMessage("OnTriggerExit", Body("Llave1"));
        hands.gameObject.SendMessage("OnTriggerStay", Body("Llave1"));
        Assert.True(Colisionado.Coger);
    }

    static (Contacto sensor, BoxCollider box, AudioSource sound) Sensor()
    {
        var sensor = Add<Contacto>("Sensor");
        var sound = sensor.gameObject.AddComponent<AudioSource>();
        // A one-second clip, so Host.Run(1) lets it finish.
        sound.length = 1;
        return (sensor, sensor.gameObject.AddComponent<BoxCollider>(), sound);
    }

    [Fact]
    public void GroundSensorFollowsBajaAndLandingsChangeStress()
    {
        var (sensor, box, sound) = Sensor();
        box.center = new Vector3(1, 0, 2);
        INICIO.BAJA = true;
        Host.Step();
        // BAJA moves only the box centre's y, to 9.3, and keeps x and z.
        Near(new Vector3(1, 9.3f, 2), box.center);

        var ground = Body("Ground");
        (INICIO.Caida, INICIO.Caida2, INICIO.Jump, INICIO.Tocados, INICIO.CONTACTO, INICIO.Stress) =
            (false, true, true, false, false, 4);
        sensor.gameObject.SendMessage("OnTriggerStay", ground);
        Assert.True(INICIO.CONTACTO);
        // Landing with Caida2 set lowers Stress from 4 to 3, clears Caida2, Tocados and BAJA, and
        // plays the sound.
        sensor.gameObject.SendMessage("OnTriggerEnter", ground);
        Assert.Equal((3, false, false, false), (INICIO.Stress, INICIO.Caida2, INICIO.Tocados, INICIO.BAJA));
        Assert.True(sound.isPlaying);
        Host.Step();
        // Once BAJA is cleared, the next frame puts the centre's y at 0.33.
        Assert.Equal(0.33f, box.center.y);
        sensor.gameObject.SendMessage("OnTriggerExit", ground);
        Assert.False(INICIO.CONTACTO);

        // After one second the clip has ended, so a new landing plays it again.
        Host.Run(1);
        INICIO.BAJA = true;
        sensor.gameObject.SendMessage("OnTriggerEnter", ground);
        Assert.Equal((false, false, true), (INICIO.Tocados, INICIO.BAJA, sound.isPlaying));

        (INICIO.Caida, INICIO.Stress, INICIO.LeeStress) = (true, 7, false);
        sensor.gameObject.SendMessage("OnTriggerEnter", ground);
        Assert.Equal((0, true), (INICIO.Stress, INICIO.LeeStress));
    }

    [Fact]
    public void SensorIgnoresThePlayerAndLandingSoundWaitsWhilePlaying()
    {
        var (sensor, _, sound) = Sensor();
        (INICIO.Caida, INICIO.Caida2, INICIO.Jump, INICIO.Tocados, INICIO.CONTACTO, INICIO.BAJA, INICIO.Stress) =
            (false, true, true, false, false, true, 4);
        var player = Body("Player", "Player");
        // A Player-tagged body neither counts as contact nor as a landing, so Stress and Caida2
        // are untouched.
        sensor.gameObject.SendMessage("OnTriggerStay", player);
        sensor.gameObject.SendMessage("OnTriggerEnter", player);
        Assert.Equal((false, 4, true), (INICIO.CONTACTO, INICIO.Stress, INICIO.Caida2));

        // The clip is already playing, so the two landings lower Stress once, to 3, while Tocados
        // and BAJA stay set.
        sound.Play();
        sensor.gameObject.SendMessage("OnTriggerEnter", Body("Ground"));
        sensor.gameObject.SendMessage("OnTriggerEnter", Body("Ground"));
        Assert.Equal((3, true, true), (INICIO.Stress, INICIO.Tocados, INICIO.BAJA));
    }

    static ENEMIGO Enemy(float targetZ)
    {
        (INICIO.INTER[30], INICIO.EnemigoON, INICIO.Invisible, INICIO.BAJA, INICIO.RADAR) = (0, null, false, false, 0);
        // The target is found under the name VISION and placed targetZ along +Z.
        new GameObject("VISION").transform.position = new Vector3(0, 0, targetZ);
        var enemy = Add<ENEMIGO>("Zombie");
        enemy.gameObject.AddComponent<Animator>();
        (enemy.ID, enemy.Velo, enemy.DistanciaMax, enemy.DistanciaMin) = (30, 5, 10, 3);
        enemy.RADARdr = new GameObject("RADARdr");
        enemy.RADARdr.AddComponent<Animator>();
        enemy.RADARvision = new GameObject("RADARvision");
        enemy.Blood = new GameObject("Blood");
        foreach (var part in new[] { enemy.RADARdr, enemy.RADARvision, enemy.Blood }) part.SetActive(false);
        return enemy;
    }

    [Fact]
    public void EnemyRadarChasesTheTargetAndDiesWhenShot()
    {
        var enemy = Enemy(12);
        var target = GameObject.Find("VISION").transform;
        // The radar parts come on by 0.5 s, and every enemy test waits this long first.
        Host.Run(0.5f);
        Assert.True(enemy.RADARdr.activeSelf && enemy.RADARvision.activeSelf);
        // At distance 12, past DistanciaMax 10, the band is 0. At 5, between 3 and 10, it is 1.
        Assert.Equal(0, enemy.RADAR);
        target.position = new Vector3(0, 0, 5);
        Host.Step();
        Assert.Equal(1, enemy.RADAR);

        target.position = new Vector3(1.5f, 1, 1.5f);
        Host.Step();
        // Distance √(1.5²+1²+1.5²) ≈ 2.35 is under DistanciaMin 3, so the band is 2, copied into
        // INICIO.RADAR, and the chase starts.
        Assert.Equal((2, 2, true), (enemy.RADAR, INICIO.RADAR, enemy.RUN));
        Host.Run(0.2f);
        Near(new Vector3(0.7071f, 0, 0.7071f), enemy.transform.forward);
        // At Velo 5 for 0.2 s the enemy covers 1 unit toward the target's flat direction (1.5, 0,
        // 1.5) normalised.
        Near(new Vector3(0.7071f, 0, 0.7071f), enemy.transform.position);
        Assert.False(enemy.RADARvision.activeSelf);
        Assert.Equal(2, enemy.GetComponent<Animator>().GetInteger("Estados"));

        // A separate object that only shares the enemy's name is enough to kill it.
        INICIO.EnemigoON = new GameObject("Zombie");
        Host.Run(0.1f);
        Assert.True(enemy.dead && enemy.Blood.activeSelf);
        Assert.Equal(("Muerto", 1, false), (enemy.tag, INICIO.INTER[30], enemy.RUN));
    }

    [Fact]
    public void RadarBandsFollowInvisibleAndBaja()
    {
        var enemy = Enemy(12);
        var target = GameObject.Find("VISION").transform;
        Host.Run(0.5f);
        // Invisible alone caps the band at 1 at distance 1, and adding BAJA drops it to 0. BAJA
        // alone gives 1 at distances 5 and 1 and 0 at 12, and none of these start a chase.
        foreach (var (invisible, baja, distance, radar) in new[]
                 { (true, false, 1f, 1), (true, true, 1f, 0), (false, true, 5f, 1), (false, true, 12f, 0), (false, true, 1f, 1) })
        {
            (INICIO.Invisible, INICIO.BAJA) = (invisible, baja);
            target.position = new Vector3(0, 0, distance);
            Host.Step();
            Assert.Equal(radar, enemy.RADAR);
            Assert.False(enemy.RUN);
        }
    }

    [Fact]
    public void EnemyWalksAtAQuarterOfVelo()
    {
        var enemy = Enemy(40);
        Host.Run(0.5f);
        enemy.Walk = true;
        Host.Run(1);
        // Walking moves at Velo / 4 = 1.25 units per second along +Z, with animator state 3.
        Near(new Vector3(0, 0, 1.25f), enemy.transform.position);
        Assert.Equal(3, enemy.GetComponent<Animator>().GetInteger("Estados"));
    }

    [Fact]
    public void EnemyDeadAtLoadKeepsItsRadarOffAndNeverChases()
    {
        var enemy = Enemy(1);
        // Marked dead before the first frame, the enemy plays its animator at speed 20, keeps its
        // radar off and takes the Muerto tag.
        INICIO.INTER[30] = 1;
        Host.Run(0.5f);
        Assert.Equal(20, enemy.GetComponent<Animator>().speed);
        Assert.False(enemy.RADARdr.activeSelf);
        Assert.Equal(("Muerto", false, 0), (enemy.tag, enemy.RUN, enemy.RADAR));
    }

    [Fact]
    public void BodiesVisiblePlayersAndArrowsStartTheChase()
    {
        var enemy = Enemy(40);
        Host.Run(0.5f);
        // A Muerto-tagged body starts the chase at once, and a player does only while not
        // invisible.
        enemy.gameObject.SendMessage("OnTriggerStay", Body("Corpse", "Muerto"));
        Assert.True(enemy.RUN);

        enemy.RUN = false;
        INICIO.Invisible = true;
        enemy.gameObject.SendMessage("OnTriggerStay", Body("Player", "Player"));
        Assert.False(enemy.RUN);
        INICIO.Invisible = false;
        enemy.gameObject.SendMessage("OnTriggerStay", Body("Player", "Player"));
        Assert.True(enemy.RUN);

        enemy.RUN = false;
        enemy.gameObject.SendMessage("OnTriggerStay", Body("Arrow", "Arrow"));
        // An arrow starts the chase only after about 0.5 s, and then in band 2.
        Host.Run(0.48f);
        Assert.False(enemy.RUN);
        Host.Step();
        Assert.Equal((true, 2), (enemy.RUN, enemy.RADAR));

        enemy.RUN = false;
        enemy.gameObject.SendMessage("OnTriggerStay", Body("Arrow", "Arrow"));
        // If the enemy becomes EnemigoON during that wait, the chase never starts.
        INICIO.EnemigoON = enemy.gameObject;
        Host.Run(0.6f);
        Assert.False(enemy.RUN);
    }

    [Fact]
    public void BowShowsWithItsArrowAndAShotPulses()
    {
        var bow = Add<Bow>("Bow");
        bow.eo = new GameObject("eo");
        var pose = bow.eo.AddComponent<Animator>();
        bow.eo.SetActive(false);
        bow.Arrow = new GameObject("Arrow");
        bow.Anix = bow.gameObject.AddComponent<Animator>();
        (INICIO.BOWon, INICIO.BOW, INICIO.FLECHAS, INICIO.SHOT) = (true, 4, 3, false);
        Host.Step();
        Assert.True(bow.eo.activeSelf && bow.Arrow.activeSelf);
        Assert.Equal(1, pose.GetInteger("Estados"));
        INICIO.FLECHAS = 0;
        Host.Step();
        Assert.False(bow.Arrow.activeSelf);
        INICIO.BOWon = false;
        Host.Step();
        // Turning BOWon off resets the pose to 0 but leaves eo active.
        Assert.Equal((0, true), (pose.GetInteger("Estados"), bow.eo.activeSelf));

        INICIO.SHOT = true;
        Host.Step();
        Assert.Equal(1, bow.Anix.GetInteger("Shot"));
        // Shot pulses to 1 for under 0.1 s. SHOT is still set at 0.56 s and cleared by 0.6 s.
        Host.Run(0.1f);
        Assert.Equal(0, bow.Anix.GetInteger("Shot"));
        Host.Run(0.46f);
        Assert.True(INICIO.SHOT);
        Host.Run(0.04f);
        Assert.False(INICIO.SHOT);
        INICIO.SHOT = true;
        // A second shot is still set 0.5 s later, short of the 0.6 s the first one took.
        Host.Run(0.5f);
        Assert.True(INICIO.SHOT);
    }

    [Fact]
    public void OutfitShowsRopaUntilTheBowTakesOver()
    {
        var action = Add<Action>("Action");
        action.Ropa = new GameObject("Ropa");
        action.Bow = new GameObject("Bow");
        action.Ropa.SetActive(false);
        action.Bow.SetActive(false);
        (INICIO.Ropa, INICIO.BOW) = (2, 0);
        Host.Step();
        Assert.True(action.Ropa.activeSelf);
        Assert.False(action.Bow.activeSelf);
        INICIO.BOW = 4;
        Host.Step();
        Assert.Equal((5, true, false), (INICIO.Ropa, action.Bow.activeSelf, action.Ropa.activeSelf));
    }

    [Fact]
    public void BulletGoesAfterItsLifetimeOrAtItsFirstContact()
    {
        var bullet = Add<BulletJS>("Bullet");
        bullet.maxLifetime = 0.5f;
        Host.Run(0.4f);
        // The lifetime counts from Init at 0.4 s, not from creation. The bullet still exists at
        // 0.8 s and is gone by 0.92 s, just past 0.4 + 0.5.
        bullet.Init(null);
        Host.Run(0.4f);
        Assert.NotNull(GameObject.Find("Bullet"));
        Host.Run(0.12f);
        Assert.Null(GameObject.Find("Bullet"));

        var hit = Add<BulletJS>("Hit");
        Host.Step();
        // Its first contact removes the bullet within one frame.
        hit.gameObject.SendMessage("OnTriggerEnter", Body("Wall"));
        Host.Step();
        Assert.Null(GameObject.Find("Hit"));
    }
}
