/*
 * On the frame Keypad6 is pressed, activates Desert and hides Artic, Continental and Ring, dims
 * Lit to intensity 0.5, and points the camera orbit (distanceMin 0.8) and the OrbitControl spin,
 * radius and scale components at the object named "Desert".
 */
using UnityEngine;

public class FindDesert : MonoBehaviour {
	
	public GameObject MainCamera;
	public GameObject Artic;
	public GameObject Continental;
	public GameObject Desert;
	public GameObject Ring;
	public Light Lit;
	public GameObject OrbitControl;


	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad6)){
			Artic.SetActive(false);
			Continental.SetActive(false);
			Desert.SetActive(true);
			Ring.SetActive(false);

			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Desert").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.8f;

			Lit.intensity = 0.5f;

			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Desert");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Desert");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Desert");
		
		}

	}
}
