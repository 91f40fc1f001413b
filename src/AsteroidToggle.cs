using UnityEngine;
using UnityEngine.UI;

public class AsteroidToggle : MonoBehaviour
{
    public GameObject Asteroid;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad5))
        {
            Asteroid.SetActive(!Asteroid.activeInHierarchy);
        }
    }
}
