/*
 * When keypad 2 goes down, makes the scene object named 1C the shared target of the camera orbit
 * and of the spin, radius and scale controls.
 */
using UnityEngine;
using ControlFreak2;

public class Find1C : MonoBehaviour
{
    public GameObject MainCamera;
    public GameObject OrbitControl;


    void Start()
    {
    }


    void Update()
    {
        if (CF2Input.GetKeyDown(KeyCode.Keypad2))
        {
            // GameObject.Find only sees active objects, so if 1C is inactive or absent, reading
            // .transform throws.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("1C").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.7f;

            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("1C");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("1C");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("1C");
        }
    }
}
