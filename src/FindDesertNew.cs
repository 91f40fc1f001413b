/*
 * When Keypad6 is pressed via CF2Input, Desert is activated and every other planet object is
 * deactivated. The camera orbit and the OrbitSpinControl, OrbitRadiusControl and ScaleControl on
 * OrbitControl are then retargeted to the scene object named "Desert". The light intensity is set
 * to 0.6.
 */
using UnityEngine;
using ControlFreak2;
using UnityEngine.UI;

public class FindDesertNew : MonoBehaviour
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
        if (CF2Input.GetKeyDown(KeyCode.Keypad6))
        {
            Artic.SetActive(false);
            Arid.SetActive(false);
            Baren.SetActive(false);
            Continental.SetActive(false);
            Desert.SetActive(true);
            Jungle.SetActive(false);
            Ring.SetActive(false);
            Toxic.SetActive(false);

            // The activation of Desert above must happen first, since GameObject.Find ignores
            // inactive objects. The name is searched once more for each of the following three
            // components.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Desert").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.8f;
            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Desert");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Desert");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Desert");

            Lit.intensity = 0.6f;
        }
    }
}
