/*
 * On Keypad3, aims the orbit camera and its three orbit controls at the active object named Mars,
 * with distanceMin 1.4. No object is switched on or off. Four other Find scripts here also read
 * Keypad3.
 */
using UnityEngine;
using ControlFreak2;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class FindMarsProbe : MonoBehaviour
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
        if (CF2Input.GetKeyDown(KeyCode.Keypad3))
        {
            // If no active object is named Mars, Find returns null and reading transform throws.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Mars").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 1.4f;
            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Mars");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Mars");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Mars");
        }
    }
}
