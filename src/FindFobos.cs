/*
 * On Keypad4, aims the orbit camera and its three orbit controls at the active object named Fobos,
 * with distanceMin 0.2. FindJuno and FindKepler10b read the same key, so any of these enabled
 * together all react to one press.
 */
using UnityEngine;
using ControlFreak2;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class FindFobos : MonoBehaviour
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
        if (CF2Input.GetKeyDown(KeyCode.Keypad4))
        {
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Fobos").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.2f;
            // Each Find call searches the scene again, and these calls give the same object while
            // the name is unique.
            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Fobos");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Fobos");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Fobos");
        }
    }
}
