using UnityEngine;
using Xunit;
using static Scene;

public class WorldTests
{
    public WorldTests()
    {
        New();
    }

    [Fact]
    public void J15_VehiclesAndAstronauts()
    {
        GameObject rover = Make("LunarRoverUnity");
        rover.transform.localScale = new Vector3(4f, 4f, 4f);
        rover.AddComponent<Collider>().isTrigger = true;
        Rigidbody body = rover.AddComponent<Rigidbody>();
        body.useGravity = false;
        EnterVehicleTrigger trigger = rover.AddComponent<EnterVehicleTrigger>();
        EnterVehicle enter = rover.AddComponent<EnterVehicle>();
        enter.enabled = false;
        rover.AddComponent<SimpleCarController>().enabled = false;
        GameObject sitting = Make("AstronautSitting", rover);
        sitting.SetActive(false);
        Make("AstronautController (1)", sitting);
        GameObject walker = Make("AstronautController", position: new Vector3(10f, 0f, 0f));
        walker.tag = "Respawn";
        walker.AddComponent<Collider>();
        GameObject icon = Make("EnterExitIcon");
        icon.SetActive(false);
        trigger.AstronautSitting = enter.AstronautSitting = sitting;
        trigger.AstronautController = enter.AstronautController = walker;
        trigger.EnterExitIcon = enter.EnterExitIcon = icon;
        enter.MainCamera = MainCamera;
        enter.OrbitControl = Scripts;
        SetCameraRover view = Make("RoverView").AddComponent<SetCameraRover>();
        view.MainCamera = MainCamera;
        view.OrbitControl = Scripts;
        Run(1);
        Assert.True(body.isKinematic);

        walker.transform.position = new Vector3(1f, 0f, 0f);
        Run(2);
        Assert.True(enter.enabled);
        Assert.True(icon.activeSelf);

        Key(KeyCode.Keypad1);
        Assert.True(sitting.activeSelf);
        Assert.False(walker.activeSelf);
        Assert.True(rover.GetComponent<SimpleCarController>().enabled);
        Assert.Equal("AstronautController (1)", Orbit.target.name);

        view.enabled = false;
        Assert.Same(rover.transform, Orbit.target);
        Assert.Equal(2f, Orbit.distanceMin);
        Assert.False(body.isKinematic);

        Key(KeyCode.UpArrow, 30);
        Assert.True(rover.transform.position.z > 0.1f);
    }

    [Fact]
    public void J16_GravityZones()
    {
        GameObject moon = Make("Moon");
        SgtSimpleOrbit orbit = moon.AddComponent<SgtSimpleOrbit>();
        orbit.Radius = 20f;
        orbit.DegreesPerSecond = 0f;
        GameObject apollo = Make("Apollo", position: new Vector3(3f, 0f, 0f));
        apollo.tag = "Player";
        apollo.AddComponent<Collider>();
        Rigidbody body = apollo.AddComponent<Rigidbody>();
        body.useGravity = false;
        FauxGravityBody gravity = apollo.AddComponent<FauxGravityBody>();
        gravity.m_Attractor = moon.transform;
        GameObject zone = Make("MoonZone");
        zone.transform.localScale = new Vector3(10f, 10f, 10f);
        zone.AddComponent<Collider>().isTrigger = true;
        zone.AddComponent<OrbitTrigger>().Planet = moon;
        zone.AddComponent<GravityTrigger3>().Player = apollo;

        Run(10);

        Assert.False(orbit.enabled);
        Assert.True(body.useGravity);
        Assert.True(body.velocity.x > 0.5f);

        apollo.transform.position = new Vector3(-50f, 0f, 0f);
        Run(2);

        Assert.Null(gravity.m_Attractor);
        Assert.Equal(0.1f, body.drag);
        Assert.True(orbit.enabled);
        Assert.False(body.useGravity);
    }

    [Fact]
    public void SocialControl_OpensAPageOncePerPress()
    {
        Scripts.AddComponent<SocialControl>();

        string opened = Output(() => Key(KeyCode.I, 5));

        Assert.Equal("open url: https://www.instagram.com/example_user/" + System.Environment.NewLine, opened);
    }
}
