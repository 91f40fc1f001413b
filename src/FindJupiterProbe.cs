/*
 * On Keypad6, switches on Jupiter and Juno and switches off the seven other referenced objects. It
 * then aims the MouseOrbitPlanetarium on MainCamera at the object named Jupiter with distanceMin
 * 2.5, and gives that object to the three controls on OrbitControl.
 */
using UnityEngine;
using ControlFreak2;

public class FindJupiterProbe : MonoBehaviour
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
        if (CF2Input.GetKeyDown(KeyCode.Keypad6))
        {
            // Every one of the nine fields must be assigned in the Inspector. An unassigned field
            // throws here, before the camera or the controls change.
            Saturn.SetActive(false);
            Jupiter.SetActive(true);
            Voyager.SetActive(false);
            NewHorizons.SetActive(false);
            Pioneer.SetActive(false);
            Cassini.SetActive(false);
            Juno.SetActive(true);
            TheSun.SetActive(false);
            DeepImpact.SetActive(false);

            // Jupiter is activated above so that GameObject.Find, which skips inactive objects,
            // can locate it by name here and in the three lookups below.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Jupiter").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 2.5f;

            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Jupiter");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Jupiter");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Jupiter");
        }
    }
}
