/*
 * On Keypad7, switches on Saturn and Cassini and switches off the seven other referenced objects.
 * It then aims the MouseOrbitPlanetarium on MainCamera at the object named Saturn with distanceMin
 * 1.4, and gives that object to the three controls on OrbitControl.
 */
using UnityEngine;
using ControlFreak2;

public class FindSaturnProbe : MonoBehaviour
{
    public GameObject MainCamera;
    public GameObject OrbitControl;

    public GameObject Saturn;
    public GameObject Jupiter;
    public GameObject Voyager;
    public GameObject NewHorizons;
    public GameObject Pioneer;
    public GameObject Cassini;
    public GameObject Juno;
    public GameObject TheSun;
    public GameObject DeepImpact;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (CF2Input.GetKeyDown(KeyCode.Keypad7))
        {
            // Every one of the nine fields must be assigned in the Inspector; an unassigned one
            // throws here, before the camera or the controls change.
            Saturn.SetActive(true);
            Jupiter.SetActive(false);
            Voyager.SetActive(false);
            NewHorizons.SetActive(false);
            Pioneer.SetActive(false);
            Cassini.SetActive(true);
            Juno.SetActive(false);
            TheSun.SetActive(false);
            DeepImpact.SetActive(false);

            // Saturn is activated above so that GameObject.Find, which skips inactive objects, can
            // find it by name here and in the lookups below.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Saturn").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 1.4f;

            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Saturn");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Saturn");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Saturn");
        }
    }
}
