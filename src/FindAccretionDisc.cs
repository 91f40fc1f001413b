using UnityEngine;
using ControlFreak2;

public class FindAccretionDisc : MonoBehaviour {


    //This script allows the camera to view an Accretion disc. It sets all other objects inactive to make the disc clear.

    public GameObject MainCamera;
    public GameObject AccretionDisc;
    public GameObject PulsarStar;
    public GameObject SunAccretion;

    void Start () {
	
	}

    void Update () {
        if (CF2Input.GetKeyDown(KeyCode.Keypad3))
        {
            // The disc is activated before the lookup, because GameObject.Find skips inactive
            // objects and would return null.
            AccretionDisc.SetActive(true);
            PulsarStar.SetActive(false);
            SunAccretion.SetActive(false);
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Accretion Disc").transform;
            // Each view sets its own minimum distance, replacing the previous one.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 11f;
        }
    }
}
