/*
 * Drives the keyboard controls of the planetarium scripts through the Scene helpers and checks the
 * state they leave behind. That state covers time scale, panel visibility, orbit speeds, the
 * loaded scene, saved first-run state, quality labels and shader values. Every test gets a freshly
 * built shared scene from the constructor. PlayerPrefs outlast a new scene, which is why the
 * first-run test deletes them and then builds its own scenes with StartRun.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Scene;

public class ControlTests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so this runs before every Fact and rebuilds the
    /// shared static scene.
    /// </summary>
    public ControlTests()
    {
        New();
    }

    [Fact]
    public void J05_SimulationSpeed()
    {
        Scripts.AddComponent<SpeedControl>();

        // P pauses to 0 and Space gives normal speed 1. Holding F for three frames then climbs
        // from 1 to 4.
        Key(KeyCode.P);
        Assert.Equal(0f, Time.timeScale);
        Key(KeyCode.Space);
        Assert.Equal(1f, Time.timeScale);
        Key(KeyCode.F, 3);
        Assert.Equal(4f, Time.timeScale);
        // Holding S for ten frames brings 4 down to 3. The 3-decimal precision leaves room for
        // rounding across the ten steps.
        Key(KeyCode.S, 10);
        Assert.Equal(3f, Time.timeScale, 3);
        // At the rate seen above, 120 frames would pass 3 + 120, so the expected 100 is a ceiling.
        Key(KeyCode.F, 120);
        Assert.Equal(100f, Time.timeScale);
    }

    [Fact]
    public void J06_PanelsAndToggles()
    {
        // Both panels start hidden so that K must show them. The hint tracks Launch in the
        // asserts: it is active after K and inactive after I, so its state follows Launch being
        // enabled or disabled.
        Launch.SetActive(false);
        Cursor.SetActive(false);
        // SearchControl gets the same camera, panels and Scripts object that Scene.New gave
        // LaunchControl, so both controls act on one set of objects.
        SearchControl search = Scripts.AddComponent<SearchControl>();
        search.MainCamera = MainCamera;
        search.Launch = Launch;
        search.LaunchCursor = Cursor;
        search.Search = Search;
        search.Bool = Scripts;
        GameObject hint = Make("Hint");
        hint.SetActive(false);
        Launch.AddComponent<OnEnableHide>().Object = hint;

        Key(KeyCode.K);

        Assert.True(Launch.activeSelf);
        Assert.True(Cursor.activeSelf);
        Assert.False(Search.activeSelf);
        Assert.True(hint.activeSelf);
        Assert.True(Scripts.GetComponent<LaunchControl>().LaunchToggle);
        Assert.Equal(0f, Orbit.xSpeed);
        Assert.Equal(0f, Orbit.ySpeed);

        Key(KeyCode.I);

        Assert.True(Search.activeSelf);
        Assert.False(Launch.activeSelf);
        Assert.False(Cursor.activeSelf);
        Assert.False(hint.activeSelf);
        Assert.False(Scripts.GetComponent<LaunchControl>().LaunchToggle);
        Assert.Equal(60f, Orbit.xSpeed);
        Assert.Equal(60f, Orbit.ySpeed);
    }

    [Fact]
    public void SpeedControl_PauseHoldsScaledTimers()
    {
        Scripts.AddComponent<SpeedControl>();
        GameObject shown = Make("Shown");
        shown.SetActive(false);
        EnableObjectTimed timer = Scripts.AddComponent<EnableObjectTimed>();
        timer.Trigger = shown;
        timer.Seconds = 1f;

        // The timer waits one second. 120 paused frames are two seconds of real time, yet it stays
        // off; 70 frames at speed 1 (about 1.17 s) do fire it, so it counts scaled time.
        Key(KeyCode.P);
        Run(120);
        Assert.False(shown.activeSelf);

        Key(KeyCode.Space);
        Run(70);
        Assert.True(shown.activeSelf);
    }

    [Fact]
    public void FirstMatchChains_ActOnOneKeyAFrame()
    {
        Scripts.AddComponent<SpeedControl>();
        Scripts.AddComponent<SimulationList>();
        EarthControl earth = Scripts.AddComponent<EarthControl>();
        earth.Cloud = Make("Cloud");
        earth.Lighting = Make("Lighting");
        earth.Aurora = Make("Aurora");
        Run(1);

        // All six keys go down in the same frame. The asserts expect the first key of each pair to
        // win: P over Space, F1 over F2, and Keypad0 over Keypad6.
        Host.Press(KeyCode.P);
        Host.Press(KeyCode.Space);
        Host.Press(KeyCode.F1);
        Host.Press(KeyCode.F2);
        Host.Press(KeyCode.Keypad0);
        Host.Press(KeyCode.Keypad6);
        Run(1);

        Assert.Equal(0f, Time.timeScale);
        Assert.Equal("Solar System", Host.LoadedScene);
        Assert.False(earth.Cloud.activeSelf);
        Assert.True(earth.Lighting.activeSelf);
    }

    [Fact]
    public void LaunchControl_SecondPressGivesTheOrbitSpeedBack()
    {
        // After two K presses the panel stays shown, but LaunchToggle is false again and both
        // orbit speeds are back at 60.
        Key(KeyCode.K);
        Key(KeyCode.K);

        Assert.True(Launch.activeSelf);
        Assert.False(Scripts.GetComponent<LaunchControl>().LaunchToggle);
        Assert.Equal(60f, Orbit.xSpeed);
        Assert.Equal(60f, Orbit.ySpeed);
    }

    [Fact]
    public void AsteroidToggle_SwitchesOncePerPress()
    {
        GameObject asteroid = Make("Asteroid");
        Scripts.AddComponent<AsteroidToggle>().Asteroid = asteroid;

        // The asteroid starts active. A four-frame hold turns it off only once, and a five-frame
        // second press turns it back on, so each press switches it one time whatever its length.
        Key(KeyCode.Keypad5, 4);
        Assert.False(asteroid.activeSelf);
        Key(KeyCode.Keypad5, 5);
        Assert.True(asteroid.activeSelf);
    }

    [Fact]
    public void J07_SceneNavigation()
    {
        Scripts.AddComponent<SimulationList>();
        // DontDestroy keeps the camera across the load. Scripts is gone afterwards while Main
        // Camera still resolves.
        MainCamera.AddComponent<DontDestroy>();
        MainCamera.AddComponent<ExitApp>();

        Key(KeyCode.F2);

        Assert.Equal("Milky Way", Host.LoadedScene);
        Assert.Null(Host.Find("Scripts"));
        Assert.NotNull(GameObject.Find("Main Camera"));

        // ExitApp sits on the camera that survived the load, so Escape still reaches it.
        Key(KeyCode.Escape);

        Assert.True(Host.Quitting);
    }

    /// <summary>
    /// Builds a new scene with FirstTimeRun and ClearScores on each call and runs one frame before
    /// returning the welcome panel. Prefs are not rebuilt by New, so a second call sees what the
    /// first one saved.
    /// </summary>
    static GameObject StartRun()
    {
        New();
        GameObject welcome = Make("Welcome");
        welcome.SetActive(false);
        Scripts.AddComponent<FirstTimeRun>().Welcome = welcome;
        Scripts.AddComponent<ClearScores>();
        Run(1);
        return welcome;
    }

    [Fact]
    public void J08_FirstRunAndClearingSavedState()
    {
        // Starting from empty prefs makes the first StartRun count as a first run.
        PlayerPrefs.DeleteAll();

        Assert.True(StartRun().activeSelf);
        Assert.False(StartRun().activeSelf);

        // The R press goes to the scene from the second StartRun, which has ClearScores. Freezing
        // time first makes the reset to 1 visible, and the next StartRun shows the welcome again
        // because the saved state is gone.
        Time.timeScale = 0f;
        Key(KeyCode.R);

        Assert.Equal(1f, Time.timeScale);
        Assert.True(StartRun().activeSelf);
    }

    [Fact]
    public void J09_GraphicsOptions()
    {
        DetectGraphicsQuality quality = Scripts.AddComponent<DetectGraphicsQuality>();
        // The array follows the field order from Fantastic down to Fastest. All labels start
        // hidden, so only labels the script switches on are counted.
        GameObject[] labels = { quality.Fantastic = Make("Fantastic"), quality.Beautiful = Make("Beautiful"), quality.Good = Make("Good"),
            quality.Simple = Make("Simple"), quality.Fast = Make("Fast"), quality.Fastest = Make("Fastest") };
        foreach (GameObject label in labels)
            label.SetActive(false);
        MainCamera.AddComponent<Skybox>();
        SkyBoxControl sky = Scripts.AddComponent<SkyBoxControl>();
        sky.MainCamera = MainCamera;
        sky.skyBox = new[] { new Material("Stars"), new Material("Nebula") };
        // Quality starts at level 4. After PageUp, exactly one label, Beautiful, must be active.
        Host.SetQualityLevel(4);

        Key(KeyCode.PageUp);
        Key(KeyCode.U);

        Assert.Equal(new[] { "Beautiful" }, labels.Where(l => l.activeSelf).Select(l => l.name));
        // U must disable the camera's Skybox component and set RenderSettings.skybox to one of the
        // two materials, without fixing which one.
        Assert.False(MainCamera.GetComponent<Skybox>().enabled);
        Assert.Contains(RenderSettings.skybox, sky.skyBox);
    }

    [Fact]
    public void J10_PlanetAndStarEditor()
    {
        GameObject planetObject = Make("Planet"), starObject = Make("Star");
        Material planet = planetObject.AddComponent<MeshRenderer>().material;
        Material star = starObject.AddComponent<MeshRenderer>().material;
        planetObject.AddComponent<PlanetEditControl>();
        starObject.AddComponent<SunEditControl>();
        // One frame must be enough for each edit control to have set its material's shader.
        Run(1);
        Assert.Equal("Human Unit/Planet Simple", planet.shader.name);
        Assert.Equal("Star", star.shader.name);

        // Each key is held for ten frames. The expected values are ±0.1 on the planet, 0.1 on the
        // star and _Spots at 10. KeypadEnter leaves a random seed between 0 and 700 on both
        // materials.
        foreach (KeyCode key in new[] { KeyCode.A, KeyCode.J, KeyCode.G, KeyCode.R, KeyCode.Y })
            Key(key, 10);
        Key(KeyCode.KeypadEnter);

        Assert.Equal(0.1f, planet.GetFloat("_WaterLevel"), 3);
        Assert.Equal(-0.1f, planet.GetFloat("_Temperature"), 3);
        Assert.Equal(-0.1f, planet.GetFloat("_Frost"), 3);
        Assert.Equal(0.1f, planet.GetFloat("_CloudsAmount"), 3);
        Assert.Equal(0.1f, planet.GetFloat("_Fertility"), 3);
        Assert.Equal(0.1f, planet.GetFloat("_Population"), 3);
        Assert.InRange(planet.GetFloat("_RandomSeed"), 0f, 700f);
        Assert.Equal(10f, star.GetFloat("_Spots"));
        Assert.Equal(0.1f, star.GetFloat("_Temperature"), 3);
        Assert.Equal(0.1f, star.GetFloat("_Population"), 3);
        Assert.InRange(star.GetFloat("_RandomSeed"), 0f, 700f);
    }
}
