/*
 * When keypad 1 goes down, leaves Ares1 as the only active object among the six assigned ones. It
 * then makes Ares1 the shared target of the camera orbit and of the spin, radius and scale
 * controls.
 */
using UnityEngine;
using ControlFreak2;

public class FindAres1 : MonoBehaviour
{
    public GameObject MainCamera;
    public GameObject OrbitControl;
    public GameObject Shuttle, Ares1, JupiterC, Proton, SaturnV, PoliceBox;


    void Start()
    {
    }


    void Update()
    {
        if (CF2Input.GetKeyDown(KeyCode.Keypad1))
        {
            // Enabling Ares1 before the Find calls matters, because GameObject.Find cannot locate
            // an inactive object.
            Shuttle.SetActive(false);
            Ares1.SetActive(true);
            JupiterC.SetActive(false);
            Proton.SetActive(false);
            SaturnV.SetActive(false);
            PoliceBox.SetActive(false);

            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Ares1").transform;
            // A 0.1 minimum lets the camera come much closer than the 0.7 used when targeting the
            // 1C–1H objects.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.1f;

            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Ares1");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Ares1");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Ares1");
        }
    }
}
