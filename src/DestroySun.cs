/*
 * When this object collides with something tagged "Sun", it destroys that object and spawns the
 * Explosion prefab in its place. It then destroys every assigned planet and belt, points the main
 * camera's orbit at an object named "Supernova(Clone)", hides the launch and search objects, and
 * turns off LaunchToggle on the Bool object's LaunchControl.
 */
using UnityEngine;

public class DestroySun : MonoBehaviour {

    //This script allows the bool (which has the launch control script) to detect when it has crashed into the sun
    //Once the Sun is destroyed it moves the camera view on to the supernova


    public GameObject Explosion;
    public GameObject MainCamera;
    public GameObject Launch;
    public GameObject LaunchCursor;
    public GameObject Search;
    public GameObject Bool;

    public GameObject Mercury;
    public GameObject Venus;
    public GameObject Earth;
    public GameObject Mars;
    public GameObject Ceres;
    public GameObject AsteroidBelt;
    public GameObject Jupiter;
    public GameObject Saturn;
    public GameObject Uranus;
    public GameObject Neptune;
    public GameObject Pluto;
    public GameObject Haumea;
    public GameObject KupiterBelt;
    public GameObject MakeMake;
    public GameObject Eris;

    void OnCollisionEnter(Collision col){
		if (col.gameObject.tag == "Sun") {
			Destroy(col.gameObject);
			// The explosion is placed at this object's own position and rotation, not the Sun's,
			// because the Sun was already destroyed on the line above.
			Instantiate(Explosion, transform.position, transform.rotation);
            Destroy(Mercury);
            Destroy(Venus);
            Destroy(Earth);
            Destroy(Mars);
            Destroy(Ceres);
            Destroy(AsteroidBelt);
            Destroy(Jupiter);
            Destroy(Saturn);
            Destroy(Uranus);
            Destroy(Neptune);
            Destroy(Pluto);
            Destroy(Haumea);
            Destroy(KupiterBelt);
            Destroy(MakeMake);
            Destroy(Eris);
            // Unity names instantiated copies after their prefab plus "(Clone)", so this lookup
            // only finds an object if the spawned prefab is named Supernova. GameObject.Find also
            // ignores inactive objects.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Supernova(Clone)").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 20;
            Launch.SetActive(false);
            LaunchCursor.SetActive(false);
            Search.SetActive(false);
            Bool.GetComponent<LaunchControl>().LaunchToggle = false;
        }
	}
}
