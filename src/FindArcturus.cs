using UnityEngine;
using ControlFreak2;

public class FindArcturus : MonoBehaviour {

    //This script allows the camera to view Arcturus. It sets all other objects inactive to make Arcturus clear. It also changes the main camera zoom to fit the size of the star.
    //It also tells the orbit controller script to stay with Arcturus by setting its target to Arcturus.

    public GameObject MainCamera;
    public GameObject OrbitControl;
    public GameObject Arcturus;
    public GameObject DarkStar;
    public GameObject ProximaCentauri;
    public GameObject Sirius;
    public GameObject VYCanisMajoris;

    void Start () {
	
	}

    void Update () {
        // Keypad6 is also read by FindAndromeda and FindChariklo.
        if (CF2Input.GetKeyDown(KeyCode.Keypad6))
        {
            // Arcturus is activated before the lookups below, since GameObject.Find ignores
            // inactive objects and would return null.
            Arcturus.SetActive(true);
            DarkStar.SetActive(false);
            ProximaCentauri.SetActive(false);
            Sirius.SetActive(false);
            VYCanisMajoris.SetActive(false);
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Arcturus").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 3;
            // Spin, radius and scale controllers are all retargeted together, so none keeps acting
            // on the previous star.
            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Arcturus");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Arcturus");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Arcturus");
        }
    }
}
