/*
 * Pressing LeftControl toggles the solar edit panel, hides the launch, launch cursor and options
 * objects, sets both camera orbit speeds to 60 and clears the launch toggle.
 */
using UnityEngine;

public class EditControl : MonoBehaviour
{
    public GameObject MainCamera;
    public GameObject Launch;
    public GameObject LaunchCursor;
    public GameObject SolarEdit;
    public GameObject Options;
    public GameObject Bool;
    // Use this for initialization
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.LeftControl))
        {
            // Only the edit panel flips; the other objects are forced off whether it opens or
            // closes.
            SolarEdit.SetActive(!SolarEdit.activeInHierarchy);
            Launch.SetActive(false);
            LaunchCursor.SetActive(false);
            Options.SetActive(false);
            MainCamera.GetComponent<MouseOrbitPlanetarium>().xSpeed = 60.0f;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().ySpeed = 60.0f;
            Bool.GetComponent<LaunchControl>().LaunchToggle = false;
        }
    }
}
