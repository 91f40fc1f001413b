/*
 * On Keypad5, activates RingNebula and deactivates both Milky Way objects, Andromeda and Hoag. It
 * then aims the MouseOrbitPlanetarium on MainCamera at the object named Ring Nebula with
 * distanceMin 4.5.
 */
using UnityEngine;

using ControlFreak2;

public class FindRingNebula : MonoBehaviour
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
        if (CF2Input.GetKeyDown(KeyCode.Keypad5))
        {
            MilkyWay.SetActive(false);
            MilkyWay2.SetActive(false);

            // RingNebula is activated before the lookup below, since GameObject.Find returns only
            // active objects and a null result would throw.
            RingNebula.SetActive(true);
            Andromeda.SetActive(false);
            Hoag.SetActive(false);

            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Ring Nebula").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 4.5f;

        }
    }
}
