/*
 * Builds rocket, shuttle, collision and spawner setups from bare GameObjects and steps them frame
 * by frame. The asserts check positions, rotations, physics flags and which objects the Host can
 * still find. Run's default step is 1/60 s, so 60 frames are one second. Speeds and positions are
 * chosen so that each contact falls within the frames that are run, as traced below.
 */
using UnityEngine;
using Xunit;
using static Scene;

public class LaunchTests
{
    /// <summary>
    /// Runs before each test and gives it a new Scene, including the LaunchControl whose toggle J13
    /// sets.
    /// </summary>
    public LaunchTests()
    {
        New();
    }

    [Fact]
    public void J11_RocketLaunch()
    {
        GameObject rocket = Make("SaturnV");
        Rigidbody body = rocket.AddComponent<Rigidbody>();
        // The rocket starts kinematic with its force script off. After the H press the asserts
        // expect physics on and the rocket above y = 1 within 60 frames.
        body.isKinematic = true;
        rocket.AddComponent<RocketKinematic>();
        rocket.AddComponent<SaturnVLaunch>();
        AddForceSaturnV force = rocket.AddComponent<AddForceSaturnV>();
        force.enabled = false;
        force.thrust = 0.5f;
        force.Effects = Make("Effects");
        force.Smoke = Make("Smoke");
        force.Effects.SetActive(false);
        ParticleSystem flame = Make("Flame").AddComponent<ParticleSystem>();
        rocket.AddComponent<LaunchPadFlames>().baseflames = new[] { flame };
        Make("Pad").AddComponent<LaunchPadFlames>();
        GameObject tower = Make("Tower");
        SgtRotate arms = tower.AddComponent<SgtRotate>();
        // Once enabled, the tower arms turn 10 degrees per second about y, so more than 5 degrees
        // after 60 frames shows they started close to the launch. After 300 more frames SgtRotate
        // must be removed and the angle must stay fixed.
        arms.DegreesPerSecond = new Vector3(0f, 10f, 0f);
        arms.enabled = false;
        tower.AddComponent<SaturnVArmControl>();
        tower.AddComponent<SaturnVArmControl1>().enabled = false;
        GameObject stage = Make("Stage");
        Rigidbody stageBody = stage.AddComponent<Rigidbody>();
        stageBody.isKinematic = true;
        // The stage starts kinematic with its collider off. Keypad5 must free it so it falls below
        // y = -0.5 within 30 frames, while the rocket's own collider turns off.
        stage.AddComponent<BoxCollider>().enabled = false;
        stage.AddComponent<PhysicsSwitch>();
        rocket.AddComponent<BoxCollider>();
        rocket.AddComponent<PhysicsSwitch2>();
        Run(1);

        // Holding the launch key for five frames must print nothing.
        Assert.Empty(Output(() => Key(KeyCode.H, 5)));
        Run(60);

        Assert.False(body.isKinematic);
        Assert.True(rocket.transform.position.y > 1f);
        Assert.True(force.Effects.activeSelf);
        Assert.True(flame.isPlaying);
        Assert.True(tower.transform.rotation.eulerAngles.y > 5f);
        Run(300);
        Assert.Null(tower.GetComponent<SgtRotate>());
        float stopped = tower.transform.rotation.eulerAngles.y;
        Run(60);
        Assert.Equal(stopped, tower.transform.rotation.eulerAngles.y);

        Key(KeyCode.Keypad5);
        Run(30);

        Assert.False(stageBody.isKinematic);
        Assert.True(stage.GetComponent<BoxCollider>().enabled);
        Assert.True(stage.transform.position.y < -0.5f);
        Assert.False(rocket.GetComponent<BoxCollider>().enabled);

        GameObject probe = Make("Probe");
        // The probe is turned 90 degrees about y. After 30 frames its position must equal the main
        // camera's forward vector to three decimals.
        probe.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
        probe.AddComponent<CameraForward>();
        Run(30);
        Assert.Equal(0f, Vector3.Distance(Camera.main.transform.forward, probe.transform.position), 3);
    }

    [Fact]
    public void J12_SpaceShuttle()
    {
        GameObject shuttle = Make("SpaceShuttle");
        shuttle.AddComponent<Rigidbody>().useGravity = false;
        SpaceShuttle script = shuttle.AddComponent<SpaceShuttle>();
        // The rudder, the flap and both doors are children of the shuttle; the four rudder objects
        // are not.
        script.mainRudder = Make("Rudder", shuttle).transform;
        script.bodyFlap = Make("BodyFlap", shuttle).transform;
        script.rudder = new[] { Make("R0"), Make("R1"), Make("R2"), Make("R3") };
        script.bayDoors = new[] { Make("Door2", shuttle).transform, Make("Door1", shuttle).transform };
        // The doors start at z = 170 and z = -170. eulerAngles reads the second one back as 190,
        // which explains the range used below.
        script.bayDoors[0].localRotation = Quaternion.Euler(-1.188232f, 0f, 170f);
        script.bayDoors[1].localRotation = Quaternion.Euler(-1.188232f, 0f, -170f);
        shuttle.AddComponent<Animator>();
        shuttle.AddComponent<OpenDoors>();
        // Fifty frames without input must leave the yaw at 0, so only Keypad5 turns the shuttle.
        Run(50);
        Assert.Equal(0f, shuttle.transform.rotation.eulerAngles.y);

        Key(KeyCode.Keypad5);
        Run(20);

        Assert.NotEqual(0f, shuttle.transform.rotation.eulerAngles.y);
        float door = script.bayDoors[0].localRotation.eulerAngles.z;
        // After 20 frames the first door has dropped below 170 but not below 150. It keeps
        // dropping over the next 60 frames.
        Assert.InRange(door, 150f, 169.9f);
        Run(60);
        Assert.True(script.bayDoors[0].localRotation.eulerAngles.z < door);
        // For example, if door is 160, the second door must read between 200 and 359.
        Assert.InRange(script.bayDoors[1].localRotation.eulerAngles.z, 360f - door, 359f);

        Key(KeyCode.DownArrow);

        // DownArrow must fire the Open_Close animator trigger.
        Assert.Equal("Open_Close", shuttle.GetComponent<Animator>().trigger);
    }

    [Fact]
    public void J13_Collisions()
    {
        // The Sun is 10 units ahead on z and the comet moves 20 units per second, so it arrives
        // after about 30 of the 60 frames.
        GameObject sun = Make("The Sun", position: new Vector3(0f, 0f, 10f));
        sun.tag = "Sun";
        sun.AddComponent<Collider>();
        GameObject mercury = Make("Mercury"), earth = Make("Earth");
        GameObject comet = Make("Comet");
        comet.AddComponent<Collider>();
        Rigidbody body = comet.AddComponent<Rigidbody>();
        body.useGravity = false;
        body.velocity = new Vector3(0f, 0f, 20f);
        DestroySun destroySun = comet.AddComponent<DestroySun>();
        destroySun.Explosion = Host.Prefab("Supernova");
        destroySun.MainCamera = MainCamera;
        destroySun.Launch = Launch;
        destroySun.LaunchCursor = Cursor;
        destroySun.Search = Search;
        destroySun.Bool = Scripts;
        destroySun.Mercury = mercury;
        destroySun.Earth = earth;
        // LaunchToggle is set true beforehand, so the assert can see the collision clear it.
        Scripts.GetComponent<LaunchControl>().LaunchToggle = true;

        Run(60);

        Assert.Null(Host.Find("The Sun"));
        Assert.Null(Host.Find("Mercury"));
        Assert.Null(Host.Find("Earth"));
        // After the hit the orbit must target the Supernova clone with a minimum distance of 20.
        Assert.Equal("Supernova(Clone)", Orbit.target.name);
        Assert.Equal(20f, Orbit.distanceMin);
        Assert.False(Launch.activeSelf || Cursor.activeSelf || Search.activeSelf);
        Assert.False(Scripts.GetComponent<LaunchControl>().LaunchToggle);
    }

    [Fact]
    public void OnCollisionTagged_HidesAndExplodesThePlayerOnlyWhenItHits()
    {
        GameObject planet = Make("EarthLike", position: new Vector3(0f, 0f, 10f));
        planet.AddComponent<Collider>();
        planet.AddComponent<OnCollisionTagged>().Explosion = Host.Prefab("Explosion");
        GameObject shuttle = Make("Shuttle", position: new Vector3(5f, 0f, 0f));
        shuttle.tag = "Player";
        shuttle.AddComponent<Collider>();
        shuttle.AddComponent<Rigidbody>().useGravity = false;
        SetShuttleControl control = shuttle.AddComponent<SetShuttleControl>();
        // All six planet fields point at the one planet, so each of them refers to the object the
        // shuttle later hits.
        control.EarthLike = control.Moon = control.Mars = control.Desert = control.Dark = control.Mountain = planet;
        GameObject rock = Make("Rock");
        rock.AddComponent<Collider>();
        rock.AddComponent<Rigidbody>().useGravity = false;
        // The untagged rock flies from the origin to the planet at z = 10 in about 0.5 s. The
        // shuttle must stay shown with no explosion, because only the Player-tagged shuttle
        // counts.
        rock.GetComponent<Rigidbody>().velocity = new Vector3(0f, 0f, 20f);

        Run(60);

        Assert.True(shuttle.activeSelf);
        Assert.Null(GameObject.Find("Explosion(Clone)"));

        // Starting from (5, 0, 0) at (-5, 0, 10) per second, the shuttle reaches (0, 0, 10), the
        // planet's centre, after one second.
        shuttle.GetComponent<Rigidbody>().velocity = new Vector3(-5f, 0f, 10f);
        Run(60);

        Assert.False(shuttle.activeSelf);
        Assert.NotNull(GameObject.Find("Explosion(Clone)"));
    }

    [Fact]
    public void OtherHits_ExplodeOrRemoveWhatWasHit()
    {
        // The planet at z = 2 and the black hole at z = -2 flank the rock at the origin. One still
        // frame shows that nothing removes the rock by itself.
        GameObject planet = Make("Planet", position: new Vector3(0f, 0f, 2f));
        planet.AddComponent<Collider>();
        GameObject explosion = Host.Prefab("Explosion");
        // The explosion prefab carries a 0.1 s DisableObjectTimed aimed at itself. The asserts
        // expect the clone to go inactive while the prefab itself stays active.
        DisableObjectTimed fade = explosion.AddComponent<DisableObjectTimed>();
        fade.Trigger = explosion;
        fade.Seconds = 0.1f;
        planet.AddComponent<OnCollisionPlanets>().Explosion = explosion;
        GameObject rock = Make("Rock");
        rock.AddComponent<Collider>();
        rock.AddComponent<Rigidbody>().useGravity = false;
        GameObject hole = Make("BlackHole", position: new Vector3(0f, 0f, -2f));
        hole.AddComponent<Collider>();
        hole.AddComponent<DestroyDelete>();
        Run(1);
        Assert.NotNull(Host.Find("Rock"));

        // At 60 units per second, two frames move the rock 2 units onto the planet, which is then
        // removed and leaves an Explosion clone.
        rock.GetComponent<Rigidbody>().velocity = new Vector3(0f, 0f, 60f);
        Run(2);
        Assert.Null(Host.Find("Planet"));
        Assert.NotNull(GameObject.Find("Explosion(Clone)"));

        // Reversed, ten frames move the rock 10 units back past z = -2. The rock is removed but
        // the black hole stays, and about 0.17 s outlasts the 0.1 s fade.
        rock.GetComponent<Rigidbody>().velocity = new Vector3(0f, 0f, -60f);
        Run(10);
        Assert.Null(Host.Find("Rock"));
        Assert.NotNull(Host.Find("BlackHole"));
        Assert.False(Host.Find("Explosion(Clone)").activeSelf);
        Assert.True(explosion.activeSelf);
    }

    [Fact]
    public void J14_Spawning()
    {
        GameObject meteor = Host.Prefab("Meteor");
        meteor.tag = "Enemy";
        GameObject spawner = Make("Spawner", position: new Vector3(1f, 2f, 3f));
        // Enemies are counted by the Enemy tag, which the Comet prefab lacks, so the comet is
        // checked as a child of Nest instead.
        spawner.AddComponent<Spawner>().enemies = new[] { meteor };
        GateSpawner gate = Make("Gate").AddComponent<GateSpawner>();
        gate.enemy = meteor;
        gate.spawnPoints = new[] { Make("Point", position: new Vector3(9f, 0f, 0f)).transform };
        SpawnerInParent inParent = Make("Nest").AddComponent<SpawnerInParent>();
        inParent.testObject = new[] { Host.Prefab("Comet") };
        inParent.maxSpawnTime = 2f;
        Run(1);

        // After one normal frame, 28 steps of 0.1 s (2.8 s) must produce no enemy. Three more
        // steps (3.1 s) must produce exactly two: one at the spawner and one at the gate's point.
        // Three seconds later there are three.
        Run(28, 0.1f);
        Assert.Empty(GameObject.FindGameObjectsWithTag("Enemy"));
        Run(3, 0.1f);
        GameObject[] enemies = GameObject.FindGameObjectsWithTag("Enemy");
        Assert.Equal(2, enemies.Length);
        Assert.Contains(enemies, e => Vector3.Distance(e.transform.position, new Vector3(1f, 2f, 3f)) < 1e-3f);
        Assert.Contains(enemies, e => Vector3.Distance(e.transform.position, new Vector3(9f, 0f, 0f)) < 1e-3f);
        Run(30, 0.1f);
        Assert.Equal(3, GameObject.FindGameObjectsWithTag("Enemy").Length);
        Assert.Contains(inParent.GetComponentsInChildren<Transform>(), t => t.name == "Comet(Clone)");

        GameObject planet = Host.Prefab("Planet");
        planet.tag = "Planet";
        // The two key presses below must give exactly two planets, and the first must sit at the
        // maker's height of 5.
        Make("Maker", position: new Vector3(0f, 5f, 0f)).AddComponent<SpawnerPlanet>().Planet = planet;
        GameObject field = Make("Field", position: new Vector3(50f, 0f, 0f));
        SpawnRadius radius = Make("Radius", field).AddComponent<SpawnRadius>();
        radius.Prefab = planet;
        // A centre of (10, 0, 0) with a size of (4, 2, 4) gives x in 8..12 and z in -2..2. The
        // asserts check those world ranges even though the planet is parented to Field at x = 50.
        radius.center = new Vector3(10f, 0f, 0f);
        radius.size = new Vector3(4f, 2f, 4f);
        Key(KeyCode.Numlock);
        Key(KeyCode.DownArrow);

        GameObject[] planets = GameObject.FindGameObjectsWithTag("Planet");
        Assert.Equal(2, planets.Length);
        Assert.Equal(5f, planets[0].transform.position.y);
        Assert.Same(field.transform, planets[1].transform.parent);
        Assert.InRange(planets[1].transform.position.x, 8f, 12f);
        Assert.InRange(planets[1].transform.position.z, -2f, 2f);
    }
}
