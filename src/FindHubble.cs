/*
 * On Keypad9, aims the orbit camera and its three orbit controls at the active object named Hubble
 * and sets distanceMin to 0.02. No object's active state is changed. FindMarsOdyssey and
 * FindSputnik3 read the same key.
 */
using UnityEngine;
using ControlFreak2;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class FindHubble : MonoBehaviour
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
            // Find returns null if Hubble is inactive or absent, and reading transform then
            // throws.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Hubble").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.02f;
            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Hubble");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Hubble");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Hubble");
        }
    }
}
