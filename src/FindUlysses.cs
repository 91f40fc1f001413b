/*
 * On Keypad2, leaves TheSun as the only one of the nine assigned objects switched on. It then aims
 * the orbit camera and its three orbit controls at the object named Ulysses, with distanceMin
 * 0.03. The switching runs first because GameObject.Find returns only active objects.
 */
using UnityEngine;
using ControlFreak2;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class FindUlysses : MonoBehaviour
{
    /// <summary>
    /// Must carry MouseOrbitPlanetarium. If any assigned field here is unset, the press throws a
    /// null reference.
    /// </summary>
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

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // FindVenus also reads Keypad2, so both react to one press when enabled together.
        if (CF2Input.GetKeyDown(KeyCode.Keypad2))
        {
            Saturn.SetActive(false);
            Jupiter.SetActive(false);
            Voyager.SetActive(false);
            NewHorizons.SetActive(false);
            Pioneer.SetActive(false);
            Cassini.SetActive(false);
            Juno.SetActive(false);
            TheSun.SetActive(true);
            DeepImpact.SetActive(false);

            // If no active object is named Ulysses, Find returns null and reading transform
            // throws.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Ulysses").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.03f;
            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Ulysses");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Ulysses");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Ulysses");
        }
    }
}
