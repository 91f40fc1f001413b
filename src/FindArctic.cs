using UnityEngine;
using ControlFreak2;

public class FindArctic : MonoBehaviour {

    //This script allows the camera to view the Arctic exoplanet. It sets all other objects inactive to make the Arctic clear. It also changes the main camera zoom to fit the size of the planet.
    //It also tells the orbit controller script to stay with the Arctic by setting its target to the Arctic. It also adjusts the lighting depending on the planet being observed.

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
        if (CF2Input.GetKeyDown(KeyCode.Keypad2))
        {
            // The planet is activated first because GameObject.Find, used below, returns only
            // active objects.
            Artic.SetActive(true);
            Continental.SetActive(false);
            Desert.SetActive(false);
            Ring.SetActive(false);
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Arctic").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.8f;
            // All three orbit controllers get the same planet, so spin, radius and scale act on it
            // together.
            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Arctic");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Arctic");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Arctic");
            // Each planet view sets its own intensity, 0.6 here against 1 for Continental, so the
            // last view chosen decides.
            Lit.intensity = 0.6f;
        }
    }
}
