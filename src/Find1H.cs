/*
 * When keypad 7 goes down, makes the scene object named 1H the shared target of the camera orbit
 * and of the spin, radius and scale controls.
 */
using UnityEngine;
using ControlFreak2;

public class Find1H : MonoBehaviour
{
    public GameObject MainCamera;
    public GameObject OrbitControl;


    void Start()
    {
    }


    void Update()
    {
        if (CF2Input.GetKeyDown(KeyCode.Keypad7))
        {
            // OrbitControl must carry OrbitSpinControl, OrbitRadiusControl and ScaleControl, or
            // the retargeting below throws.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("1H").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.7f;

            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("1H");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("1H");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("1H");
        }
    }
}
