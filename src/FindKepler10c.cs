/*
 * On Keypad3, aims the orbit camera and its three orbit controls at the active object named
 * Kepler-10c, with distanceMin 0.7. No object is switched on or off. Four other Find scripts here
 * also read Keypad3.
 */
using UnityEngine;
using ControlFreak2;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class FindKepler10c : MonoBehaviour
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
            // The name must match exactly, hyphen included, or Find returns null and reading
            // transform throws.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Kepler-10c").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.7f;
            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Kepler-10c");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Kepler-10c");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Kepler-10c");
        }
    }
}
