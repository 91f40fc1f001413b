/*
 * On Keypad4, leaves only Red active among the five colour slots. It then aims the
 * MouseOrbitPlanetarium on MainCamera at the object named Gravitational Waves (Red) with
 * distanceMin 1.
 */
using UnityEngine;
using ControlFreak2;

public class FindGravitationalRed : MonoBehaviour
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
        if (CF2Input.GetKeyDown(KeyCode.Keypad4))
        {
            Blue.SetActive(false);
            // Red is activated before the Find below, since GameObject.Find skips inactive objects
            // and a target inside Red would otherwise come back null.
            Red.SetActive(true);
            Pink.SetActive(false);
            Green.SetActive(false);
            Yellow.SetActive(false);

            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Gravitational Waves (Red)").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 1f;

        }
    }
}
