/*
 * When keypad 5 goes down, makes the scene object named 1F the shared target of the camera orbit
 * and of the spin, radius and scale controls.
 */
using UnityEngine;
using ControlFreak2;

public class Find1F : MonoBehaviour
{
    public GameObject MainCamera;
    public GameObject OrbitControl;


    void Start()
    {
    }


    void Update()
    {
        if (CF2Input.GetKeyDown(KeyCode.Keypad5))
        {
            // The 0.7 minimum distance keeps the orbiting camera from closing in on 1F beyond that
            // range.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("1F").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.7f;

            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("1F");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("1F");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("1F");
        }
    }
}
