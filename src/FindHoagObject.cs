/*
 * On Keypad7, deactivates both Milky Way objects, RingNebula and Andromeda, and activates Hoag. It
 * then aims the MouseOrbitPlanetarium on MainCamera at the object named Hoag's Object with
 * distanceMin 4.5.
 */
using UnityEngine;

using ControlFreak2;

public class FindHoagObject : MonoBehaviour
{
    public GameObject MainCamera;

    public GameObject MilkyWay;
    public GameObject MilkyWay2;

    public GameObject RingNebula;
    public GameObject Andromeda;
    public GameObject Hoag;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (CF2Input.GetKeyDown(KeyCode.Keypad7))
        {
            MilkyWay.SetActive(false);
            MilkyWay2.SetActive(false);

            RingNebula.SetActive(false);
            Andromeda.SetActive(false);
            Hoag.SetActive(true);

            // Hoag is activated first because GameObject.Find skips inactive objects; with no
            // active object of this name, the .transform access throws.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Hoag's Object").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 4.5f;

        }
    }
}
