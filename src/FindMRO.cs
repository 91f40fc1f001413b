/*
 * On the H key, aims the orbit camera and its three orbit controls at the active object named MRO,
 * with distanceMin 0.05. No object is switched on or off. FindPioneer reads the same key.
 */
using UnityEngine;
using ControlFreak2;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class FindMRO : MonoBehaviour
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
        if (CF2Input.GetKeyDown(KeyCode.H))
        {
            // If no active object is named MRO, Find returns null and reading transform throws.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("MRO").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.05f;
            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("MRO");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("MRO");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("MRO");
        }
    }
}
