/*
 * Keypad9 flips MainCam and ShuttleMain on or off, and it sets ShuttleCockpit to the opposite of
 * ShuttleMain's new state.
 */
using UnityEngine;
using ControlFreak2;

public class ToggleFlightDeck : MonoBehaviour {

    public GameObject MainCam;
    public GameObject ShuttleMain;
    public GameObject ShuttleCockpit;

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

        if (CF2Input.GetKeyDown(KeyCode.Keypad9) == true)
        {
            MainCam.SetActive(!MainCam.activeInHierarchy);
            ShuttleMain.SetActive(!ShuttleMain.activeInHierarchy);
            // This reads ShuttleMain after the line above has toggled it. Moving it earlier would
            // give the cockpit a different state.
            ShuttleCockpit.SetActive(!ShuttleMain.activeInHierarchy);
        }
	}
}
