/*
 * On Keypad9, aims the MouseOrbitPlanetarium on MainCamera at the object named Neptune with
 * distanceMin 0.8, and gives that object to the three controls on OrbitControl.
 */
using UnityEngine;
using ControlFreak2;

public class FindNeptune : MonoBehaviour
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
        if (CF2Input.GetKeyDown(KeyCode.Keypad9))
        {
            // GameObject.Find skips inactive objects, so an inactive Neptune makes this line throw
            // and leaves the controls untouched.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Neptune").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.8f;

            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Neptune");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Neptune");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Neptune");

        }
    }
}
