/*
 * Checks rover entry, gravity zones, social links, timed objects and the mesh, terrain and light
 * helpers, building each setup from bare GameObjects and stepping frames. Each test starts from a
 * new Scene. The camera and the Scripts object are handed to the vehicle and camera scripts, so
 * the asserts can read where the orbit points.
 */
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
        // The walker starts at x = 10; moving it to x = 1 must enable EnterVehicle and show the
        // icon, and one frame must make the idle rover kinematic.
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

        // Keypad1 must swap the walking astronaut for the seated one, enable driving and point the
        // orbit at the seated child.
        Key(KeyCode.Keypad1);
        Assert.True(sitting.activeSelf);
        Assert.False(walker.activeSelf);
        Assert.True(rover.GetComponent<SimpleCarController>().enabled);
        Assert.Equal("AstronautController (1)", Orbit.target.name);

        // Disabling SetCameraRover must act at once, with no frame run: the orbit targets the
        // rover at distanceMin 2 and the rover turns non-kinematic.
        view.enabled = false;
        Assert.Same(rover.transform, Orbit.target);
        Assert.Equal(2f, Orbit.distanceMin);
        Assert.False(body.isKinematic);

        Key(KeyCode.UpArrow, 30);
        Assert.True(rover.transform.position.z > 0.1f);
        // Ninety frames of RightArrow must make a quarter turn. The next 30 forward frames then
        // move about 5 units along x and none along z, checked to one decimal.
        Key(KeyCode.RightArrow, 90);
        Vector3 turned = rover.transform.position;
        Key(KeyCode.UpArrow, 30);
        Vector3 moved = rover.transform.position - turned;
        Assert.Equal(5f, moved.x, 1);
        Assert.Equal(0f, moved.z, 1);
        // Two frames after the key is released, the rover must stand still.
        Run(2);
        Assert.Equal(0f, body.velocity.magnitude);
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
        body.mass = 10f;
        FauxGravityBody gravity = apollo.AddComponent<FauxGravityBody>();
        gravity.m_Attractor = moon.transform;
        GameObject zone = Make("MoonZone");
        zone.transform.localScale = new Vector3(10f, 10f, 10f);
        zone.AddComponent<Collider>().isTrigger = true;
        // The zone is scaled to 10. Apollo at x = 3 and the rock at x = -3 start inside it, and x
        // = -50 is outside.
        zone.AddComponent<OrbitTrigger>().Planet = moon;
        zone.AddComponent<GravityTrigger3>().Player = apollo;

        Run(10);

        Assert.False(orbit.enabled);
        Assert.True(body.useGravity);
        // Within 10 frames the zone must stop the moon's orbit and switch Apollo's gravity on,
        // leaving a velocity x of 9.81 × 0.16 = 1.5696.
        Assert.Equal(9.81f * 0.16f, body.velocity.x, 3);

        GameObject rock = Make("Rock", position: new Vector3(-3f, 0f, 0f));
        rock.AddComponent<Collider>();
        rock.AddComponent<Rigidbody>().useGravity = false;
        // An untagged rock entering and leaving changes nothing: the orbit stays off, and Apollo
        // keeps its attractor and gravity.
        Run(2);
        rock.transform.position = new Vector3(-50f, 0f, 0f);
        Run(2);
        Assert.False(orbit.enabled);
        Assert.Same(moon.transform, gravity.m_Attractor);
        Assert.True(body.useGravity);

        apollo.transform.position = new Vector3(-50f, 0f, 0f);
        // Apollo leaving must clear the attractor, set drag to 0.1, restart the orbit and turn
        // gravity off.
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

    [Fact]
    public void J17_TimedObjects()
    {
        // The Prompt at y = 10 is destroyed after one second. Its child Label at y = 11 must
        // survive, detached at the same world position.
        GameObject prompt = Make("Prompt", null, new Vector3(0, 10, 0));
        prompt.AddComponent<DestroyObjectTimed>().Seconds = 1f;
        prompt.AddComponent<DetachChildren>();
        GameObject label = Make("Label", prompt, new Vector3(0, 11, 0));
        GameObject shown = Make("Shown"), hidden = Make("Hidden");
        shown.SetActive(false);
        EnableObjectTimed enable = Scripts.AddComponent<EnableObjectTimed>();
        enable.Trigger = shown;
        enable.Seconds = 1f;
        DisableObjectTimed disable = Scripts.AddComponent<DisableObjectTimed>();
        disable.Trigger = hidden;
        disable.Seconds = 1f;
        GameObject sun = Make("Sun");
        sun.AddComponent<MeshRenderer>().enabled = false;
        EnableSun enableSun = Scripts.AddComponent<EnableSun>();
        enableSun.Sun = sun;
        enableSun.Atmosphere = Make("Atmosphere");
        enableSun.Atmosphere.SetActive(false);

        // 55 frames are about 0.92 s, short of each one-second timer. Ten more frames reach about
        // 1.08 s, past them.
        Run(55);
        Assert.NotNull(Host.Find("Prompt"));
        Assert.False(shown.activeSelf);
        Assert.True(hidden.activeSelf);
        Run(10);
        Assert.Null(Host.Find("Prompt"));
        Assert.NotNull(Host.Find("Label"));
        Assert.Null(label.transform.parent);
        Assert.Equal(new Vector3(0, 11, 0), label.transform.position);
        Assert.True(shown.activeSelf);
        Assert.False(hidden.activeSelf);
        // The sun renderer is still off at 65 frames but must be on by 125 frames (about 2.08 s),
        // with the atmosphere shown.
        Assert.False(sun.GetComponent<MeshRenderer>().enabled);
        Run(60);
        Assert.True(sun.GetComponent<MeshRenderer>().enabled);
        Assert.True(enableSun.Atmosphere.activeSelf);
    }

    [Fact]
    public void J18_OtherEffects()
    {
        // Sky and dome share one mesh with three normals and a single triangle 0, 1, 2.
        Mesh mesh = new Mesh { normals = new[] { Vector3.up, Vector3.right, Vector3.forward } };
        mesh.SetTriangles(new[] { 0, 1, 2 }, 0);
        GameObject sky = Make("SkySphere"), dome = Make("SkyDome");
        sky.AddComponent<MeshFilter>().sharedMesh = dome.AddComponent<MeshFilter>().sharedMesh = mesh;
        sky.AddComponent<FlipNormals>();
        dome.AddComponent<FlipNormals>();
        Terrain terrain = Make("Terrain").AddComponent<Terrain>();
        Make("Ground").AddComponent<TerrainDetails>();
        GameObject lamp = Make("Lamp"), spot = Make("Spot");
        lamp.tag = spot.tag = "LightSource";
        lamp.AddComponent<Light>();
        spot.AddComponent<Light>();
        FindLightTestScript lights = Scripts.AddComponent<FindLightTestScript>();
        Scripts.AddComponent<SocialControl>();
        Scripts.AddComponent<EmulateMouse>();
        // This is set false first, so that EmulateMouse switching it on is visible.
        Input.simulateMouseWithTouches = false;

        string opened = Output(() => Key(KeyCode.F));

        // Reading .mesh gives the dome its own mesh. Its first normal is flipped to -1 on y and
        // the winding is reversed to 1, 0, 2, while the shared mesh keeps the up normal.
        Mesh flipped = dome.GetComponent<MeshFilter>().mesh;
        Assert.Equal(-1f, flipped.normals[0].y);
        Assert.Equal(new[] { 1, 0, 2 }, flipped.GetTriangles(0));
        Assert.Equal(1f, mesh.normals[0].y);
        // TerrainDetails on a separate object must still set the terrain's detail distance to
        // 1000. The LightSource-tagged lights are expected in creation order.
        Assert.Equal(1000f, terrain.detailObjectDistance);
        Assert.Equal(new[] { lamp.GetComponent<Light>(), spot.GetComponent<Light>() }, lights.Light);
        Assert.Equal("open url: https://www.facebook.com/example-page" + System.Environment.NewLine, opened);
        Assert.True(Input.simulateMouseWithTouches);
    }
}
