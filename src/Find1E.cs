/*
 * When keypad 4 goes down, makes the scene object named 1E the shared target of the camera orbit
 * and of the spin, radius and scale controls.
 */
using UnityEngine;
using ControlFreak2;

public class Find1E : MonoBehaviour
{
    public GameObject MainCamera;
    public GameObject OrbitControl;


    void Start()
    {
    }


    void Update()
    {
        if (CF2Input.GetKeyDown(KeyCode.Keypad4))
        {
            // 1E must be an active object when the key is pressed, because GameObject.Find skips
            // inactive ones.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("1E").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.7f;

            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("1E");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("1E");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("1E");
        }
    }
}
