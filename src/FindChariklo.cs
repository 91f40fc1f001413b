using UnityEngine;
using ControlFreak2;

public class FindChariklo : MonoBehaviour {

    //This script allows the camera to view Chariklo. It sets all other objects inactive to make Chariklo clear.


    public GameObject MainCamera;
    public GameObject AsteroidBelt;
    public GameObject Chariklo;
    public GameObject RockyPlanet;

    void Start () {
	
	}

    void Update () {
        // Keypad6 is also read by FindAndromeda and FindArcturus.
        if (CF2Input.GetKeyDown(KeyCode.Keypad6))
        {
            AsteroidBelt.SetActive(false);
            // Chariklo is activated before the lookup below, because GameObject.Find returns only
            // active objects.
            Chariklo.SetActive(true);
            RockyPlanet.SetActive(false);
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Chariklo").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 15;
        }
    }
}
