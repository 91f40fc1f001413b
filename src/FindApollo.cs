/*
 * When keypad 3 goes down, shows Apollo and hides LunarRover. It then makes Apollo the shared
 * target of the camera orbit and of the spin, radius and scale controls, with a 0.2 minimum
 * distance.
 */
using UnityEngine;
using ControlFreak2;

public class FindApollo : MonoBehaviour
{
    public GameObject MainCamera;
    public GameObject OrbitControl;
    public GameObject Apollo, LunarRover;


    void Start()
    {
    }


    void Update()
    {
        if (CF2Input.GetKeyDown(KeyCode.Keypad3))
        {
            // Apollo has to be activated before the Find calls below, since GameObject.Find
            // returns only active objects.
            Apollo.SetActive(true);
            LunarRover.SetActive(false);

            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Apollo").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.2f;

            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Apollo");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Apollo");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Apollo");
        }
    }
}
