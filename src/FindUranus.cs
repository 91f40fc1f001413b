/*
 * On Keypad8, aims the orbit camera and its three orbit controls at the active object named
 * Uranus, with distanceMin 1.4. No object is switched on or off.
 */
using UnityEngine;
using ControlFreak2;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class FindUranus : MonoBehaviour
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
        if (CF2Input.GetKeyDown(KeyCode.Keypad8))
        {
            // If no active object is named Uranus, Find returns null and reading transform throws.
            // Each of these four Find calls searches the scene again.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Uranus").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 1.4f;
            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Uranus");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Uranus");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Uranus");
        }
    }
}
