/*
 * Comma toggles the Simulations object, and JoystickButton0 to 3 each toggle one of four page
 * objects. The five checks are independent ifs, so several can fire in the same frame. Each object
 * flips from its own hierarchy state, and nothing here hides one page when another opens.
 */
using UnityEngine;
using ControlFreak2;

    public class SimulationsControl : MonoBehaviour {

    public GameObject Simulations;
    public GameObject Page1;
    public GameObject Page2;
    public GameObject Page3;
    public GameObject Page4;
	
		// Use this for initialization
		void Start () {
		
	}
	// Update is called once per frame
		void Update () {
			if(CF2Input.GetKeyDown(KeyCode.Comma)){
				Simulations.SetActive(!Simulations.activeInHierarchy);
				}

            if (CF2Input.GetKeyDown(KeyCode.JoystickButton0))
            {
                Page1.SetActive(!Page1.activeInHierarchy);
            }
            if (CF2Input.GetKeyDown(KeyCode.JoystickButton1))
            {
                Page2.SetActive(!Page2.activeInHierarchy);
            }
            if (CF2Input.GetKeyDown(KeyCode.JoystickButton2))
            {
                Page3.SetActive(!Page3.activeInHierarchy);
            }
            if (CF2Input.GetKeyDown(KeyCode.JoystickButton3))
            {
                Page4.SetActive(!Page4.activeInHierarchy);
            }
        }

	}
