/*
 * On Keypad3, aims the MouseOrbitPlanetarium on MainCamera at the scene object named Earth with
 * distanceMin 1.4, and gives that same object to the three controls on OrbitControl.
 */
using UnityEngine;
using ControlFreak2;

public class FindEarth1 : MonoBehaviour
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
        if (CF2Input.GetKeyDown(KeyCode.Keypad3))
        {
            // GameObject.Find skips inactive objects, so if Earth is missing or inactive, reading
            // .transform throws and none of the later assignments happen.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Earth").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 1.4f;

            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Earth");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Earth");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Earth");

        }
    }
}
