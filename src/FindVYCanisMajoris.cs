/*
 * On Keypad7, switches off four assigned star objects and switches VYCanisMajoris on. It then aims
 * the orbit camera and its three orbit controls at the object named VY Canis Majoris, with
 * distanceMin 3. The switching runs before the lookups because GameObject.Find returns only active
 * objects.
 */
using UnityEngine;
using ControlFreak2;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class FindVYCanisMajoris : MonoBehaviour
{
    public GameObject MainCamera;
    public GameObject OrbitControl;

    /// <summary>
    /// These four are only ever switched off here; all of them must be assigned or the press
    /// throws.
    /// </summary>
    public GameObject Arcturus;
    public GameObject DarkStar;
    public GameObject ProximaCentauri;
    public GameObject Sirius;

    public GameObject VYCanisMajoris;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (CF2Input.GetKeyDown(KeyCode.Keypad7))
        {
            Arcturus.SetActive(false);
            DarkStar.SetActive(false);
            ProximaCentauri.SetActive(false);
            Sirius.SetActive(false);

            VYCanisMajoris.SetActive(true);

            // The name must match exactly, spaces included. A miss gives null, and reading
            // transform then throws.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("VY Canis Majoris").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 3f;
            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("VY Canis Majoris");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("VY Canis Majoris");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("VY Canis Majoris");
        }
    }
}
