using UnityEngine;
using ControlFreak2;

public class FindAsteroidBelt : MonoBehaviour {

    //This script allows the camera to view an Asteroid Belt. It sets all other objects inactive to make the belt clear.

    public GameObject MainCamera;
    public GameObject AsteroidBelt;
    public GameObject Chariklo;
    public GameObject RockyPlanet;


    void Start () {
	
	}

    void Update () {
        // Keypad3 is also read by FindAccretionDisc, FindCeres and FindContinental.
        if (CF2Input.GetKeyDown(KeyCode.Keypad3))
        {
            // The belt is activated before the lookup by its scene name "Asteroid Belt", since
            // Find ignores inactive objects.
            AsteroidBelt.SetActive(true);
            Chariklo.SetActive(false);
            RockyPlanet.SetActive(false);
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Asteroid Belt").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 15;
        }
    }
}
