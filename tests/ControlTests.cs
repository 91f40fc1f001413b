using UnityEngine;
using Xunit;
using static Scene;

public class ControlTests
{
    public ControlTests()
    {
        New();
    }

    [Fact]
    public void J05_SimulationSpeed()
    {
        Scripts.AddComponent<SpeedControl>();

        Key(KeyCode.P);
        Assert.Equal(0f, Time.timeScale);
        Key(KeyCode.Space);
        Assert.Equal(1f, Time.timeScale);
        Key(KeyCode.F, 3);
        Assert.Equal(4f, Time.timeScale);
        Key(KeyCode.S, 10);
        Assert.Equal(3f, Time.timeScale, 3);
    }

    [Fact]
    public void J06_PanelsAndToggles()
    {
        Launch.SetActive(false);
        Cursor.SetActive(false);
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
    public void AsteroidToggle_SwitchesOncePerPress()
    {
        GameObject asteroid = Make("Asteroid");
        Scripts.AddComponent<AsteroidToggle>().Asteroid = asteroid;

        Key(KeyCode.Keypad5, 4);
        Assert.False(asteroid.activeSelf);
        Key(KeyCode.Keypad5, 5);
        Assert.True(asteroid.activeSelf);
    }

    [Fact]
    public void J07_SceneNavigation()
    {
        Scripts.AddComponent<SimulationList>();
        MainCamera.AddComponent<DontDestroy>();
        MainCamera.AddComponent<ExitApp>();

        Key(KeyCode.F2);

        Assert.Equal("Milky Way", Host.LoadedScene);
        Assert.Null(Host.Find("Scripts"));
        Assert.NotNull(GameObject.Find("Main Camera"));

        Key(KeyCode.Escape);

        Assert.True(Host.Quitting);
    }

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
        PlayerPrefs.DeleteAll();

        Assert.True(StartRun().activeSelf);
        Assert.False(StartRun().activeSelf);

        Time.timeScale = 0f;
        Key(KeyCode.R);

        Assert.Equal(1f, Time.timeScale);
        Assert.True(StartRun().activeSelf);
    }
}
