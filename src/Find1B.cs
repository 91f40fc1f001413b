/*
 * Pressing keypad 1, read through ControlFreak2's CF2Input, retargets the main camera's orbit and
 * the spin, radius and scale controls to the scene object named "1B", so all of them act on that
 * object together.
 */
using UnityEngine;
using UnityEngine.UI;
using ControlFreak2;

public class Find1B : MonoBehaviour
{
    public GameObject MainCamera;
    public GameObject OrbitControl;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (CF2Input.GetKeyDown(KeyCode.Keypad1))
        {
            // GameObject.Find only finds an active object named "1B"; otherwise it returns null
            // and the .transform access throws.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("1B").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.7f;
            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("1B");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("1B");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("1B");
        }
    }
}
