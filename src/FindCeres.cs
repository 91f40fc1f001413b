using UnityEngine;
using ControlFreak2;


public class FindCeres : MonoBehaviour {

    //This script allows the camera to view Ceres. It moves the main camera. It also tells the orbit controller script to stay with Ceres by setting its target to Ceres.


    public GameObject MainCamera;
    public GameObject OrbitControl;
    
	void Start () {
	
	}

    void Update () {
        // Nothing is shown or hidden for this view. Ceres must already be active, or Find returns
        // null and the lookup throws.
        if (CF2Input.GetKeyDown(KeyCode.Keypad3))
        {
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Ceres").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 20;
            // Points all three orbit controllers at Ceres.
            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Ceres");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Ceres");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Ceres");
        }
    }
}
