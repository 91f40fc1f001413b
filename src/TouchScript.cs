/*
 * Drag-moves this object across a plane facing the camera. Mouse-down fixes the plane and the grab
 * offset, and each drag frame puts the object under the pointer plus that offset.
 */
using UnityEngine;

    public class TouchScript : MonoBehaviour {

    private float dist;
    private Vector3 v3Offset;
    private Plane plane;
    
    void OnMouseDown()
    {
        plane.SetNormalAndPosition(Camera.main.transform.forward, transform.position);
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        float dist;
        plane.Raycast(ray, out dist);
        // Storing the offset stops the object snapping its centre to the pointer when the drag
        // starts. The plane stays the one fixed at grab time for the whole drag.
        v3Offset = transform.position - ray.GetPoint(dist);
    }

    void OnMouseDrag()
    {
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        float dist;
        plane.Raycast(ray, out dist);
        Vector3 v3Pos = ray.GetPoint(dist);
        transform.position = v3Pos + v3Offset;
        
    }


}
