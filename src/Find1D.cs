/*
 * When keypad 3 goes down, makes the scene object named 1D the shared target of the camera orbit
 * and of the spin, radius and scale controls.
 */
using UnityEngine;
using ControlFreak2;

public class Find1D : MonoBehaviour
{
    public GameObject MainCamera;
    public GameObject OrbitControl;


    void Start()
    {
    }


    void Update()
    {
        if (CF2Input.GetKeyDown(KeyCode.Keypad3))
        {
            // MainCamera must carry MouseOrbitPlanetarium; if it does not, GetComponent gives null
            // and this assignment throws.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("1D").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.7f;

            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("1D");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("1D");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("1D");
        }
    }
}
