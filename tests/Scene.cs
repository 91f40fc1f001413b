/*
 * Shared fixture for every test class. New resets the Host and rebuilds a standard scene into
 * static fields, and the helpers turn frame counts, key presses, clicks and drags into Host calls.
 * The scene fields and the Console writer are process-wide, so the assembly attribute turns off
 * parallel test runs.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Builds the parts that most scenes share, the way the project's scenes hold them: the main camera
// with its orbit script, the "Scripts" object with the orbit controls and LaunchControl, and the
// launch, crosshair and search panels.
static class Scene
{
    /// <summary>
    /// These are replaced on every New, so a reference kept from before a New points at an object
    /// of the old scene.
    /// </summary>
    public static GameObject MainCamera, Scripts, Launch, Cursor, Search;

    public static MouseOrbitPlanetarium Orbit => MainCamera.GetComponent<MouseOrbitPlanetarium>();

    public static void New()
    {
        Host.Reset();
        MainCamera = Make("Main Camera");
        // The MainCamera tag is what lets Camera.main find this camera, which the CameraForward
        // assert relies on.
        MainCamera.tag = "MainCamera";
        MainCamera.AddComponent<UnityEngine.Camera>();
        MainCamera.AddComponent<MouseOrbitPlanetarium>();
        Scripts = Make("Scripts");
        Scripts.AddComponent<OrbitSpinControl>();
        Scripts.AddComponent<OrbitRadiusControl>();
        Scripts.AddComponent<ScaleControl>();
        LaunchControl launch = Scripts.AddComponent<LaunchControl>();
        // Each chained assignment stores the panel both in LaunchControl and in the static field,
        // so the tests and the control share one object.
        Launch = launch.Launch = Make("LaunchObjects");
        Cursor = launch.LaunchCursor = Make("CrossHair");
        Search = launch.Search = Make("Search");
        launch.MainCamera = MainCamera;
    }

    public static GameObject Make(string name, GameObject parent = null, Vector3 position = default)
    {
        GameObject g = new GameObject(name);
        // A null parent leaves the object at the root. The position is set after parenting, so it
        // is a world position.
        g.transform.parent = parent?.transform;
        g.transform.position = position;
        return g;
    }

    public static void Run(int frames, float seconds = 1f / 60f)
    {
        for (int i = 0; i < frames; i++)
            Host.Frame(seconds);
    }

    /// <summary>
    /// The key stays down for all the frames and is released without running another frame, so the
    /// next Run sees the release.
    /// </summary>
    public static void Key(KeyCode key, int frames = 1)
    {
        Host.Press(key);
        Run(frames);
        Host.Release(key);
    }

    public static void Click(float x, float y)
    {
        Host.MoveMouse(x, y);
        Run(1);
        Host.MouseButton(true);
        Run(1);
        Host.MouseButton(false);
        Run(1);
    }

    public static void Drag(float dx, float dy, int frames)
    {
        Host.MouseButton(true);
        Run(1);
        for (int i = 0; i < frames; i++)
        {
            // Each step adds dx / frames to the current pointer, so the drag is relative. With
            // frames = 0 the loop never runs and no division happens.
            Host.MoveMouse(Input.mousePosition.x + dx / frames, Input.mousePosition.y + dy / frames);
            Run(1);
        }
        Host.MouseButton(false);
        Run(1);
    }

    /// <summary>
    /// Captures whatever the action writes to Console, such as the open url lines. The old writer
    /// is restored in finally even if the action throws.
    /// </summary>
    public static string Output(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }
}
