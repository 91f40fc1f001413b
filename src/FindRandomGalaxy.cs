using UnityEngine;

using ControlFreak2;

public class FindRandomGalaxy : MonoBehaviour
{
    public GameObject MainCamera;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (CF2Input.GetKeyDown(KeyCode.Keypad3))
        {
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Galaxy").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 250f;

        }
    }
}
