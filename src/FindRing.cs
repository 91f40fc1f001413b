/*
 * On Keypad7, hides the Artic, Continental and Desert objects, shows Ring, and aims the
 * MouseOrbitPlanetarium on MainCamera at the object named Ring with distanceMin 0.8. It then sets
 * the Lit light to intensity 0.6 and gives Ring to the three controls on OrbitControl.
 */
using UnityEngine;
using ControlFreak2;

public class FindRing : MonoBehaviour
{
    public GameObject MainCamera;

    public GameObject Artic;
    public GameObject Continental;
    public GameObject Desert;
    public GameObject Ring;
    public Light Lit;

    public GameObject OrbitControl;


    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (CF2Input.GetKeyDown(KeyCode.Keypad7))
        {
            Artic.SetActive(false);
            Continental.SetActive(false);
            Desert.SetActive(false);
            // Ring is activated before the Find below because GameObject.Find ignores inactive
            // objects.
            Ring.SetActive(true);

            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Ring").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.8f;

            // No other handler in this code sets Lit.intensity, so the 0.6 stays after other keys
            // are pressed unless some other code changes it.
            Lit.intensity = 0.6f;

            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Ring");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Ring");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Ring");

        }
    }
}
