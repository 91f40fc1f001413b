using UnityEngine;
using ControlFreak2;

public class FindAstronaut : MonoBehaviour {

    //This script allows the camera to view an Astronaut. It also sets the main camera target to the astronaut. It also tells the orbit controller script to stay with the Astronaut by setting its target to the Astronaut.

    public GameObject MainCamera;
    public GameObject OrbitControl;
    
    
    
	void Start () {
	
	}

    void Update () {
        // Nothing is activated here. An object named Astronaut must already be active, or Find
        // returns null and .transform throws.
        if (CF2Input.GetKeyDown(KeyCode.H))
        {
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Astronaut").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.0111f;
            // All three orbit controllers follow the Astronaut from now on.
            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Astronaut");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Astronaut");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Astronaut");
        }
    }
}
