/*
 * On Keypad9, aims the orbit camera and its three orbit controls at the active object named Mars
 * Odyssey, with distanceMin 0.05. No object's active state changes. FindHubble and FindSputnik3
 * read the same key.
 */
using UnityEngine;
using ControlFreak2;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class FindMarsOdyssey : MonoBehaviour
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
            // The lookup needs the name exactly, space included. A miss gives null, and reading
            // transform then throws.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Mars Odyssey").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.05f;
            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Mars Odyssey");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Mars Odyssey");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Mars Odyssey");
        }
    }
}
