using UnityEngine;
using ControlFreak2;

public class FindContinental : MonoBehaviour {

    //This script allows the camera to view the Contiental exoplanet. It sets all other objects inactive to make the Continental clear. It also changes the main camera zoom to fit the size of the planet.
    //It also tells the orbit controller script to stay with the Continental by setting its target to the Continental. It also adjusts the lighting depending on the planet being observed.


    public GameObject MainCamera;
    public GameObject Artic;
    public GameObject Continental;
    public GameObject Desert;
    public GameObject Ring;
    public Light Lit;
    public GameObject OrbitControl;

    void Start () {
	
	}

    void Update () {
        // Keypad3 is also read by FindAccretionDisc, FindAsteroidBelt and FindCeres.
        if (CF2Input.GetKeyDown(KeyCode.Keypad3))
        {
            Artic.SetActive(false);
            // Continental is activated before the lookups below, since GameObject.Find ignores
            // inactive objects and would return null.
            Continental.SetActive(true);
            Desert.SetActive(false);
            Ring.SetActive(false);
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Continental").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.8f;
            // Full intensity here, against 0.6 for the Arctic view. Each view sets its own value.
            Lit.intensity = 1;
            // All three controllers are retargeted together, so spin, radius and scale act on the
            // same planet.
            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Continental");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Continental");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Continental");
        }
    }
}
