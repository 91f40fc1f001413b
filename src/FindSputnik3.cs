/*
 * On Keypad9, aims the orbit camera and its three orbit controls at the active object named
 * Sputnik 3, with distanceMin 0.015. No object's active state changes. FindHubble and
 * FindMarsOdyssey read the same key.
 */
using UnityEngine;
using ControlFreak2;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class FindSputnik3 : MonoBehaviour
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
        if (CF2Input.GetKeyDown(KeyCode.Keypad9))
        {
            // The name must match exactly, space included. A miss gives null, and reading
            // transform then throws.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Sputnik 3").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.015f;
            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Sputnik 3");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Sputnik 3");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Sputnik 3");
        }
    }
}
