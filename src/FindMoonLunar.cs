/*
 * On Keypad1, aims the MouseOrbitPlanetarium on MainCamera at the object named Moon with
 * distanceMin 15, and gives that object to the three controls on OrbitControl.
 */
using UnityEngine;
using ControlFreak2;

public class FindMoonLunar : MonoBehaviour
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
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Moon").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 15f;

            // Each control looks the object up again by name; all three get the same object as
            // long as the scene does not change between calls.
            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Moon");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Moon");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Moon");

        }
    }
}
