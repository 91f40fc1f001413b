/*
 * On a Keypad3 press, read through CF2Input, points the camera's orbit script and the three
 * controls on OrbitControl at the scene object named ISSCombined, so all four act on one object.
 */
using UnityEngine;
using ControlFreak2;

public class FindISS2 : MonoBehaviour {


    public GameObject MainCamera;

    public GameObject OrbitControl;

    void Start()
    {
    }

    void Update()
    {
        if (CF2Input.GetKeyDown(KeyCode.Keypad3))
        {

            // Unlike the planet switches, the minimum distance is 1 rather than 0.8.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("ISSCombined").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 1f;
            // If no object is named ISSCombined, Find returns null and the camera line above
            // throws first, so these three assignments are skipped.
            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("ISSCombined");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("ISSCombined");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("ISSCombined");
        }
    }

}
