/*
 * On Keypad6, leaves only Pink active among the five colour slots. It then aims the
 * MouseOrbitPlanetarium on MainCamera at the object named Gravitational Waves (Pink) with
 * distanceMin 1.
 */
using UnityEngine;
using ControlFreak2;

public class FindGravitationalPink : MonoBehaviour
{
    public GameObject MainCamera;

    public GameObject Blue;
    public GameObject Red;
    public GameObject Pink;
    public GameObject Green;
    public GameObject Yellow;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (CF2Input.GetKeyDown(KeyCode.Keypad6))
        {
            Blue.SetActive(false);
            Red.SetActive(false);
            // Pink is switched on before the lookup below: GameObject.Find ignores inactive
            // objects, and a null result makes .transform throw.
            Pink.SetActive(true);
            Green.SetActive(false);
            Yellow.SetActive(false);

            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Gravitational Waves (Pink)").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 1f;

        }
    }
}
