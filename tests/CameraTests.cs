using UnityEngine;
using Xunit;
using static Scene;

public class CameraTests
{
    /// <summary>
    /// xUnit makes a new instance of the class for each test, so New runs again before every test
    /// and each test wires its own components onto the shared objects.
    /// </summary>
    public CameraTests()
    {
        New();
    }

    [Fact]
    public void J01_OrbitCamera()
    {
        // The orbit target is set to the sun with a distance of 2, and one run must put the camera
        // exactly 2 units from it.
        GameObject sun = Make("The Sun", position: new Vector3(0f, 0f, 10f));
        FindSun find = Scripts.AddComponent<FindSun>();
        find.MainCamera = MainCamera;
        find.OrbitControl = Scripts;
        Scripts.AddComponent<ZoomControl>().MainCamera = MainCamera;
        GameObject panel = Make("Options");
        panel.SetActive(false);
        panel.AddComponent<OnEnableHide2>().ResetCam = Make("ResetCam");
        panel.GetComponent<OnEnableHide2>().ResetCam.AddComponent<ResetCamSpeed>().MainCamera = MainCamera;
        Orbit.target = sun.transform;
        Orbit.distance = 2f;
        Run(1);
        Assert.Equal(2f, Vector3.Distance(MainCamera.transform.position, sun.transform.position), 3);

        // Keypad0 must give a distance of 4.5 and ten Z steps 6, with the camera still on the
        // sphere around the sun.
        Key(KeyCode.Keypad0);
        Assert.Equal(4.5f, Vector3.Distance(MainCamera.transform.position, sun.transform.position), 3);
        Key(KeyCode.Z, 10);
        Assert.Equal(6f, Vector3.Distance(MainCamera.transform.position, sun.transform.position), 3);

        // A sideways drag must move the camera more than half a unit yet keep the 6-unit distance,
        // so it orbits rather than zooms.
        Vector3 before = MainCamera.transform.position;
        Drag(100f, 0f, 5);
        Assert.True(Vector3.Distance(before, MainCamera.transform.position) > 0.5f);
        Assert.Equal(6f, Vector3.Distance(MainCamera.transform.position, sun.transform.position), 3);

        // After K, a drag must leave the camera where it was.
        Key(KeyCode.K);
        before = MainCamera.transform.position;
        Drag(100f, 50f, 5);
        Assert.Equal(0f, Vector3.Distance(before, MainCamera.transform.position), 3);

        // Showing the options panel for one run must leave both orbit speeds at 60, through the
        // ResetCam object it holds.
        panel.SetActive(true);
        Run(1);
        panel.SetActive(false);
        Assert.Equal(60f, Orbit.xSpeed);
        Assert.Equal(60f, Orbit.ySpeed);
    }

    [Fact]
    public void J02_FocusAnObjectByKey()
    {
        GameObject arctic = Make("Arctic");
        // Arctic starts hidden; Keypad2 must show it, hide the three siblings, aim the orbit at it
        // with minimum distance 0.8, hand it to the spin, radius and scale controls and dim the
        // light to 0.6.
        arctic.SetActive(false);
        GameObject[] siblings = { Make("Continental"), Make("Desert"), Make("Ring") };
        Light light = Make("Sun").AddComponent<Light>();
        FindArctic findArctic = Scripts.AddComponent<FindArctic>();
        findArctic.MainCamera = MainCamera;
        findArctic.OrbitControl = Scripts;
        findArctic.Artic = arctic;
        findArctic.Continental = siblings[0];
        findArctic.Desert = siblings[1];
        findArctic.Ring = siblings[2];
        findArctic.Lit = light;
        GameObject mars = Make("Mars");
        FindMars findMars = Scripts.AddComponent<FindMars>();
        findMars.MainCamera = MainCamera;
        findMars.OrbitControl = Scripts;

        Key(KeyCode.Keypad2);

        Assert.True(arctic.activeSelf);
        Assert.All(siblings, s => Assert.False(s.activeSelf));
        Assert.Same(arctic.transform, Orbit.target);
        Assert.Equal(0.8f, Orbit.distanceMin);
        Assert.Same(arctic, Scripts.GetComponent<OrbitSpinControl>().Target);
        Assert.Same(arctic, Scripts.GetComponent<OrbitRadiusControl>().Target);
        Assert.Same(arctic, Scripts.GetComponent<ScaleControl>().Target);
        Assert.Equal(0.6f, light.intensity);

        // Keypad5 then must switch to Mars with zero yaw, minimum distance 0.7 and the scale
        // control on Mars.
        Key(KeyCode.Keypad5);

        Assert.Same(mars.transform, Orbit.target);
        Assert.Equal(0f, MainCamera.transform.rotation.eulerAngles.y);
        Assert.Equal(0.7f, Orbit.distanceMin);
        Assert.Same(mars, Scripts.GetComponent<ScaleControl>().Target);
    }

    [Fact]
    public void J03_SelectABodyByClicking()
    {
        GameObject mars = Make("Mars", position: new Vector3(0f, 0f, 10f));
        mars.AddComponent<Collider>();
        mars.AddComponent<RayCastHit>();
        SelectMars select = mars.AddComponent<SelectMars>();
        select.MainCamera = MainCamera;
        select.Launch = Launch;
        select.LaunchCursor = Cursor;
        select.Search = Search;
        select.Bool = Scripts;
        Scripts.GetComponent<LaunchControl>().LaunchToggle = true;
        Run(1);

        Click(700f, 300f);

        Assert.Null(Orbit.target);
        Assert.True(Launch.activeSelf);

        Click(400f, 300f);

        Assert.Same(mars.transform, Orbit.target);
        Assert.Equal(0f, MainCamera.transform.rotation.eulerAngles.y);
        Assert.Equal(0.7f, Orbit.distanceMin);
        Assert.Equal(30f, Orbit.xSpeed);
        Assert.Equal(30f, Orbit.ySpeed);
        // Selecting Mars must hide the launch, cursor and search objects and clear LaunchToggle.
        Assert.False(Launch.activeSelf || Cursor.activeSelf || Search.activeSelf);
        Assert.False(Scripts.GetComponent<LaunchControl>().LaunchToggle);
        Assert.Same(mars, Scripts.GetComponent<OrbitSpinControl>().Target);
        Assert.Same(mars, Scripts.GetComponent<OrbitRadiusControl>().Target);
    }

    [Fact]
    public void J04_ChangeTheSelectedBody()
    {
        GameObject mars = Make("Mars", Make("Sun"));
        SgtSimpleOrbit orbit = mars.AddComponent<SgtSimpleOrbit>();
        orbit.Radius = 5f;
        orbit.DegreesPerSecond = 10f;
        Scripts.GetComponent<OrbitSpinControl>().Target = mars;
        Scripts.GetComponent<OrbitRadiusControl>().Target = mars;
        Scripts.GetComponent<ScaleControl>().Target = mars;
        Orbit.target = mars.transform;

        // Each step changes DegreesPerSecond by 5: 10 + 3 × 5 = 25, then 25 − 2 × 5 = 15.
        Key(KeyCode.KeypadPlus, 3);
        Assert.Equal(25f, orbit.DegreesPerSecond);
        Key(KeyCode.KeypadMinus, 2);
        Assert.Equal(15f, orbit.DegreesPerSecond);
        // Radius steps are 0.2: five multiply steps take 5 to 6 and one divide step gives 5.8.
        Key(KeyCode.KeypadMultiply, 5);
        Assert.Equal(6f, orbit.Radius, 3);
        Key(KeyCode.KeypadDivide, 1);
        Assert.Equal(5.8f, orbit.Radius, 3);
        // Scale steps are 0.01 from 1: ten Q steps give 1.1 and five E steps 1.05, while the local
        // position's length must stay at the 5.8 radius.
        Key(KeyCode.Q, 10);
        Assert.Equal(1.1f, mars.transform.localScale.x, 3);
        Key(KeyCode.E, 5);
        Assert.Equal(1.05f, mars.transform.localScale.x, 3);
        Assert.Equal(5.8f, mars.transform.localPosition.magnitude, 3);

        // Delete must remove the selected Mars so Host.Find no longer returns it.
        Key(KeyCode.Delete);
        Assert.Null(Host.Find("Mars"));

        // The moon sits 10 units along world z from the camera; a drag from screen centre must
        // turn the moon while the camera's yaw stays 0.
        GameObject moon = Make("Moon", position: MainCamera.transform.position + new Vector3(0f, 0f, 10f));
        moon.AddComponent<Collider>();
        moon.AddComponent<RotateControl>();
        Host.MoveMouse(400f, 300f);
        Drag(100f, 0f, 5);
        Assert.NotEqual(0f, moon.transform.rotation.eulerAngles.y);
        Assert.Equal(0f, MainCamera.transform.rotation.eulerAngles.y);
    }
}
