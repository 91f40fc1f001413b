/*
 * On Keypad2, aims the orbit camera and its three orbit controls at the active object named Venus,
 * with distanceMin 0.6. No object is switched on or off. FindUlysses reads the same key.
 */
using UnityEngine;
using ControlFreak2;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class FindVenus : MonoBehaviour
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
        if (CF2Input.GetKeyDown(KeyCode.Keypad2))
        {
            // If no active object is named Venus, Find returns null and reading transform throws.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Venus").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.6f;
            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Venus");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Venus");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Venus");
        }
    }
}
