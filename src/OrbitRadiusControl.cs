using UnityEngine;
using ControlFreak2;

    public class OrbitRadiusControl : MonoBehaviour {

    public GameObject Target;
	
		// Use this for initialization
		void Start () {
		
	}
	// Update is called once per frame
		void Update () {
			if(CF2Input.GetKey(KeyCode.KeypadDivide)){
				Target.GetComponent<SgtSimpleOrbit>().Radius -= 0.2f;
			
			}else if(CF2Input.GetKey(KeyCode.KeypadMultiply)){
				Target.GetComponent<SgtSimpleOrbit>().Radius += 0.2f;
			
			}
		}
	}
