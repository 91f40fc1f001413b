/*
 * Holding numpad minus or plus lowers or raises the target's SgtSimpleOrbit rate by 5 each frame,
 * and holding Delete destroys the target.
 */
using UnityEngine;
using ControlFreak2;

    public class OrbitSpinControl : MonoBehaviour {

    public GameObject Target;
	
		// Use this for initialization
		void Start () {
		
	}
	// Update is called once per frame
		void Update () {
			// A destroyed Target compares equal to null, so this guard also halts Update after
			// Delete until a new target is assigned.
			if(Target == null) return;
			if(CF2Input.GetKey(KeyCode.KeypadMinus)){
				Target.GetComponent<SgtSimpleOrbit>().DegreesPerSecond -= 5f;
			
			}else if(CF2Input.GetKey(KeyCode.KeypadPlus)){
				Target.GetComponent<SgtSimpleOrbit>().DegreesPerSecond += 5f;

            }else if (CF2Input.GetKey(KeyCode.Delete))
            {
                Destroy(Target);
            }
		}
	}
