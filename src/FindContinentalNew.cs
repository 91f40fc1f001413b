/*
 * Keypad3, read through CF2Input, makes Continental the only active planet of the eight
 * references. The main camera's MouseOrbitPlanetarium then targets the scene object named
 * "Continental", with distanceMin set to 0.8. The spin, radius and scale controls on OrbitControl
 * are pointed at that object, and Lit is set to 0.6.
 */
using UnityEngine;
using ControlFreak2;
using UnityEngine.UI;

public class FindContinentalNew : MonoBehaviour
{

    public GameObject MainCamera;

    public GameObject Artic;
    public GameObject Arid;
    public GameObject Baren;
    public GameObject Continental;
    public GameObject Desert;
    public GameObject Jungle;
    public GameObject Ring;
    public GameObject Toxic;

    public Light Lit;

    public GameObject OrbitControl;

    void Start()
    {
    }

    void Update()
    {
        if (CF2Input.GetKeyDown(KeyCode.Keypad3))
        {
            Artic.SetActive(false);
            Arid.SetActive(false);
            Baren.SetActive(false);
            Continental.SetActive(true);
            Desert.SetActive(false);
            Jungle.SetActive(false);
            Ring.SetActive(false);
            Toxic.SetActive(false);

            // GameObject.Find returns only active objects, so reordering this before the SetActive
            // calls would make these lookups fail while Continental is inactive.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Continental").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.8f;
            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Continental");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Continental");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Continental");

            Lit.intensity = 0.6f;
        }
    }
}
