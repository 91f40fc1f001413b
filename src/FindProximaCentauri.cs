/*
 * On Keypad1, leaves ProximaCentauri active and deactivates the other four star objects. It then
 * aims the MouseOrbitPlanetarium on MainCamera at the object named Proxima Centauri with
 * distanceMin 3, and gives that object to the three controls on OrbitControl.
 */
using UnityEngine;
using ControlFreak2;

public class FindProximaCentauri : MonoBehaviour
{
    public GameObject MainCamera;
    public GameObject OrbitControl;

    public GameObject Arcturus;
    public GameObject DarkStar;
    public GameObject ProximaCentauri;
    public GameObject Sirius;
    public GameObject VYCanisMajoris;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (CF2Input.GetKeyDown(KeyCode.Keypad1))
        {
            // All five star fields must be assigned; an unassigned one throws before any camera or
            // control change.
            Arcturus.SetActive(false);
            DarkStar.SetActive(false);
            ProximaCentauri.SetActive(true);
            Sirius.SetActive(false);
            VYCanisMajoris.SetActive(false);
            // ProximaCentauri is activated just above because GameObject.Find returns only active
            // objects; without it this lookup could come back null.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Proxima Centauri").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 3f;

            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Proxima Centauri");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Proxima Centauri");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Proxima Centauri");

        }
    }
}
