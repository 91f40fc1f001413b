using UnityEngine;

public class EclipseControl : MonoBehaviour
{
    private SgtShadowLayer Eclipse;

    // Use this for initialization
    void Start()
    {
        Eclipse = GetComponent<SgtShadowLayer>();
    }

    // Update is called once per frame
    void Update()
    {
        if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad8))
        {
            // Toggles only the shadow component; the object itself stays active.
            Eclipse.enabled = !Eclipse.enabled;
        }
    }
}
