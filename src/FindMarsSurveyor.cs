/*
 * On KeypadEnter, aims the orbit camera and its three orbit controls at the active object named
 * Mars Global Surveyor, with distanceMin 0.1. No object's active state changes. FindGalileo and
 * FindSputnik1 react to the same key.
 */
using UnityEngine;
using ControlFreak2;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class FindMarsSurveyor : MonoBehaviour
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
        if (CF2Input.GetKeyDown(KeyCode.KeypadEnter))
        {
            // The name must match exactly, spaces included. A miss gives null, and reading
            // transform then throws.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Mars Global Surveyor").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.1f;
            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Mars Global Surveyor");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Mars Global Surveyor");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Mars Global Surveyor");
        }
    }
}
