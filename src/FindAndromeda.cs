using UnityEngine;
using ControlFreak2;

public class FindAndromeda : MonoBehaviour {

    //This script allows the camera to view Andromeda. It sets all other objects inactive to make Andromeda clear.


    public GameObject MainCamera;
    public GameObject MilkyWay;
    public GameObject MilkyWay2;
    public GameObject RingNebula;
    public GameObject Andromeda;
    public GameObject Hoag;

    void Start () {
	
	}

    void Update () {
        // The same key is also read by FindArcturus and FindChariklo.
        if (CF2Input.GetKeyDown(KeyCode.Keypad6))
        {
            MilkyWay.SetActive(false);
            MilkyWay2.SetActive(false);
            RingNebula.SetActive(false);
            // Andromeda must be active before the Find below, which returns only active objects.
            // Otherwise .transform throws.
            Andromeda.SetActive(true);
            Hoag.SetActive(false);
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Andromeda").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 4.5f;
        }
    }
}
