/*
 * Dragging the mouse over this object spins it about world up and world right in proportion to
 * pointer movement.
 */
using UnityEngine;
using ControlFreak2;

    public class RotateControl : MonoBehaviour {

    public float RotationSpeed = 5f;

    void OnMouseDrag()
    {
        // The RotateAround(axis, angle) form takes radians, hence Deg2Rad. For example, 1 unit of
        // Mouse X at speed 5 gives about 0.087 radians.
        float RotationX = Input.GetAxis("Mouse X") * RotationSpeed * Mathf.Deg2Rad;
        float RotationY = Input.GetAxis("Mouse Y") * RotationSpeed * Mathf.Deg2Rad;

        transform.RotateAround(Vector3.up, -RotationX);
        transform.RotateAround(Vector3.right, RotationY);

    }
}
