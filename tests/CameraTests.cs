using UnityEngine;
using Xunit;
using static Scene;

public class CameraTests
{
    public CameraTests()
    {
        New();
    }

    [Fact]
    public void J02_FocusAnObjectByKey()
    {
        GameObject arctic = Make("Arctic");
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

        Key(KeyCode.Keypad5);

        Assert.Same(mars.transform, Orbit.target);
        Assert.Equal(0.7f, Orbit.distanceMin);
        Assert.Same(mars, Scripts.GetComponent<ScaleControl>().Target);
    }
}
