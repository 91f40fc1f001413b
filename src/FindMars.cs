/*
 * On Keypad5, aims the MouseOrbitPlanetarium on MainCamera at the object named Mars with
 * distanceMin 0.7, and gives that object to the three controls on OrbitControl.
 */
using UnityEngine;
using ControlFreak2;

public class FindMars : MonoBehaviour
{
    public GameObject MainCamera;
    public GameObject OrbitControl;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (CF2Input.GetKeyDown(KeyCode.Keypad5))
        {
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Mars").transform;
            // distanceMin stays at 0.7 until another handler writes its own value; nothing here
            // restores the previous setting.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.7f;

            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Mars");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Mars");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Mars");

        }
    }
}
