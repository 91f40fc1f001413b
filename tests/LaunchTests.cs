using UnityEngine;
using Xunit;
using static Scene;

public class LaunchTests
{
    public LaunchTests()
    {
        New();
    }

    [Fact]
    public void J11_RocketLaunch()
    {
        GameObject rocket = Make("SaturnV");
        Rigidbody body = rocket.AddComponent<Rigidbody>();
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
        GameObject tower = Make("Tower");
        SgtRotate arms = tower.AddComponent<SgtRotate>();
        arms.DegreesPerSecond = new Vector3(0f, 10f, 0f);
        arms.enabled = false;
        tower.AddComponent<SaturnVArmControl>();
        tower.AddComponent<SaturnVArmControl1>().enabled = false;
        GameObject stage = Make("Stage");
        Rigidbody stageBody = stage.AddComponent<Rigidbody>();
        stageBody.isKinematic = true;
        stage.AddComponent<BoxCollider>().enabled = false;
        stage.AddComponent<PhysicsSwitch>();
        rocket.AddComponent<BoxCollider>();
        rocket.AddComponent<PhysicsSwitch2>();
        Run(1);

        Key(KeyCode.H, 5);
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
    }

    [Fact]
    public void J12_SpaceShuttle()
    {
        GameObject shuttle = Make("SpaceShuttle");
        shuttle.AddComponent<Rigidbody>().useGravity = false;
        SpaceShuttle script = shuttle.AddComponent<SpaceShuttle>();
        script.mainRudder = Make("Rudder", shuttle).transform;
        script.bodyFlap = Make("BodyFlap", shuttle).transform;
        script.rudder = new[] { Make("R0"), Make("R1"), Make("R2"), Make("R3") };
        script.bayDoors = new[] { Make("Door2", shuttle).transform, Make("Door1", shuttle).transform };
        script.bayDoors[0].localRotation = Quaternion.Euler(-1.188232f, 0f, 170f);
        script.bayDoors[1].localRotation = Quaternion.Euler(-1.188232f, 0f, -170f);
        shuttle.AddComponent<Animator>();
        shuttle.AddComponent<OpenDoors>();
        Run(50);
        Assert.Equal(0f, shuttle.transform.rotation.eulerAngles.y);

        Key(KeyCode.Keypad5);
        Run(20);

        Assert.NotEqual(0f, shuttle.transform.rotation.eulerAngles.y);
        float door = script.bayDoors[0].localRotation.eulerAngles.z;
        Assert.InRange(door, 150f, 169.9f);
        Run(60);
        Assert.True(script.bayDoors[0].localRotation.eulerAngles.z < door);
        Assert.InRange(script.bayDoors[1].localRotation.eulerAngles.z, 360f - door, 359f);

        Key(KeyCode.DownArrow);

        Assert.Equal("Open_Close", shuttle.GetComponent<Animator>().trigger);
    }

    [Fact]
    public void J13_Collisions()
    {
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
        Scripts.GetComponent<LaunchControl>().LaunchToggle = true;

        Run(60);

        Assert.Null(Host.Find("The Sun"));
        Assert.Null(Host.Find("Mercury"));
        Assert.Null(Host.Find("Earth"));
        Assert.Equal("Supernova(Clone)", Orbit.target.name);
        Assert.Equal(20f, Orbit.distanceMin);
        Assert.False(Launch.activeSelf || Cursor.activeSelf || Search.activeSelf);
        Assert.False(Scripts.GetComponent<LaunchControl>().LaunchToggle);
    }

    [Fact]
    public void OnCollisionTagged_HidesThePlayerAndExplodesOnlyForIt()
    {
        GameObject planet = Make("EarthLike", position: new Vector3(0f, 0f, 10f));
        planet.AddComponent<Collider>();
        planet.AddComponent<OnCollisionTagged>().Explosion = Host.Prefab("Explosion");
        GameObject shuttle = Make("Shuttle", position: new Vector3(5f, 0f, 0f));
        shuttle.tag = "Player";
        shuttle.AddComponent<Collider>();
        shuttle.AddComponent<Rigidbody>().useGravity = false;
        SetShuttleControl control = shuttle.AddComponent<SetShuttleControl>();
        control.EarthLike = control.Moon = control.Mars = control.Desert = control.Dark = control.Mountain = planet;
        GameObject rock = Make("Rock");
        rock.AddComponent<Collider>();
        rock.AddComponent<Rigidbody>().useGravity = false;
        rock.GetComponent<Rigidbody>().velocity = new Vector3(0f, 0f, 20f);

        Run(60);

        Assert.False(shuttle.activeSelf);
        Assert.Null(GameObject.Find("Explosion(Clone)"));

        shuttle.SetActive(true);
        shuttle.GetComponent<Rigidbody>().velocity = new Vector3(-5f, 0f, 10f);
        Run(60);

        Assert.False(shuttle.activeSelf);
        Assert.NotNull(GameObject.Find("Explosion(Clone)"));
    }
}
