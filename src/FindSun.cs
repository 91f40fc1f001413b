/*
 * On Keypad0, aims the MouseOrbitPlanetarium on MainCamera at the object named The Sun with
 * distanceMin 4.5, and gives that object to the three controls on OrbitControl.
 */
using UnityEngine;
using ControlFreak2;
public class FindSun : MonoBehaviour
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
        if (CF2Input.GetKeyDown(KeyCode.Keypad0))
        {
            // GameObject.Find skips inactive objects; if The Sun is inactive, .transform throws
            // and the controls keep their old target.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("The Sun").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 4.5f;

            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("The Sun");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("The Sun");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("The Sun");

        }
    }
}
