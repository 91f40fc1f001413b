/*
 * On Keypad1, aims the MouseOrbitPlanetarium on MainCamera at the object named Mercury with
 * distanceMin 0.3, and gives that object to the three controls on OrbitControl.
 */
using UnityEngine;
using ControlFreak2;

public class FindMercury : MonoBehaviour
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
            // GameObject.Find ignores inactive objects, so Mercury must be active when the key is
            // pressed, or .transform throws and nothing below runs.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Mercury").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.3f;

            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Mercury");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Mercury");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Mercury");

        }
    }
}
