using UnityEngine;
using ControlFreak2;

    public class ZoomControl : MonoBehaviour {

    public GameObject MainCamera;
    public float ZoomSpeed = 0.15f;
	
		// Use this for initialization
		void Start () {
		
	}
	// Update is called once per frame
		void Update () {
			if(CF2Input.GetKey(KeyCode.Z)){
				MainCamera.GetComponent<MouseOrbitPlanetarium>().distance += ZoomSpeed;
			
			}else if(CF2Input.GetKey(KeyCode.X)){
				MainCamera.GetComponent<MouseOrbitPlanetarium>().distance -= ZoomSpeed;
			
			}
		}
	}
