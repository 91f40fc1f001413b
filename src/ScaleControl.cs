/*
 * While Q or E is held, the Target's local scale grows or shrinks by 0.01 on every axis each
 * frame. At 60 frames per second, one second of Q adds 0.6. The Target is chosen by RayCastHit1
 * clicks.
 */
using UnityEngine;
using ControlFreak2;

    public class ScaleControl : MonoBehaviour {

    public GameObject Target;
	
		// Use this for initialization
		void Start () {
		
	}
	// Update is called once per frame
		void Update () {
            if (CF2Input.GetKey(KeyCode.Q))
            {
                Target.transform.localScale += new Vector3(0.01f, 0.01f, 0.01f);
                
            }
            else if (CF2Input.GetKey(KeyCode.E))
            {
                Target.transform.localScale -= new Vector3(0.01f, 0.01f, 0.01f);
               
            }
		}
	}
