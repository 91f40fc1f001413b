/*
 * On Keypad5, aims the orbit camera and its three orbit controls at the active object named Deimos
 * and sets distanceMin to 0.2. No object is switched on or off. FindVoyager reads the same key, so
 * both react to one press when enabled together.
 */
using UnityEngine;
using ControlFreak2;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class FindDeimos : MonoBehaviour
{
    public GameObject MainCamera;
    public GameObject OrbitControl;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (CF2Input.GetKeyDown(KeyCode.Keypad5))
        {
            // Find returns null when no active Deimos exists, and reading transform then throws.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Deimos").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.2f;
            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Deimos");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Deimos");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Deimos");
        }
    }
}
