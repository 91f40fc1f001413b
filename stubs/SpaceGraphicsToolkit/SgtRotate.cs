// Stand-in for Space Graphics Toolkit, a bought rendering asset: turns its object by
// DegreesPerSecond each scaled second.
using UnityEngine;

public class SgtRotate : MonoBehaviour
{
    public Vector3 DegreesPerSecond;

    void Update()
    {
        transform.Rotate(DegreesPerSecond * Time.deltaTime);
    }
}
