/*
 * On Keypad6, aims the MouseOrbitPlanetarium on MainCamera at the object named Jupiter with
 * distanceMin 1.4, and gives that object to the three controls on OrbitControl.
 */
using UnityEngine;
using ControlFreak2;

public class FindJupiter : MonoBehaviour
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
        if (CF2Input.GetKeyDown(KeyCode.Keypad6))
        {
            // If Jupiter is absent or inactive, this first Find returns null and the line throws,
            // so the OrbitControl components keep their old target.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Jupiter").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 1.4f;

            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Jupiter");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Jupiter");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Jupiter");
        }
    }
}
