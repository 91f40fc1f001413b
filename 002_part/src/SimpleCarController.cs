using UnityEngine;
using ControlFreak2;

public class SimpleCarController : MonoBehaviour {

    public float speed = 10f;
    public float turnSpeed = 60f;

    void FixedUpdate () {
        if (CF2Input.GetKey(KeyCode.UpArrow))
            GetComponent<Rigidbody>().AddRelativeForce(Vector3.forward * speed);
        if (CF2Input.GetKey(KeyCode.DownArrow))
            GetComponent<Rigidbody>().AddRelativeForce(-Vector3.forward * speed);
        if (CF2Input.GetKey(KeyCode.LeftArrow))
            transform.Rotate(0f, -turnSpeed * Time.deltaTime, 0f);
        if (CF2Input.GetKey(KeyCode.RightArrow))
            transform.Rotate(0f, turnSpeed * Time.deltaTime, 0f);
    }
}
