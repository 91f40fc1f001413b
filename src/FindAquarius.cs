/*
 * When keypad Enter is pressed, points the main camera's orbit and three orbit-control components
 * at the scene object named "Aquarius_DEP".
 */
using UnityEngine;
using ControlFreak2;

public class FindAquarius : MonoBehaviour {
	public GameObject MainCamera;
	public GameObject OrbitControl;

	void Start () {
	
	}
	

	void Update () {

			// GetKeyDown is true only on the frame the key goes down, so retargeting happens once
			// per press.
			if (CF2Input.GetKeyDown(KeyCode.KeypadEnter)){
			
				MainCamera.GetComponent<MouseOrbitPlanetarium>().target=GameObject.Find("Aquarius_DEP").transform;
				MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin=0.03f;
				
				OrbitControl.GetComponent<OrbitSpinControl>().Target=GameObject.Find("Aquarius_DEP");
				OrbitControl.GetComponent<OrbitRadiusControl>().Target=GameObject.Find("Aquarius_DEP");
				OrbitControl.GetComponent<ScaleControl>().Target=GameObject.Find("Aquarius_DEP");
				
			}
		
		
	}
}
