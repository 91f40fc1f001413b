/*
 * Drives a Rigidbody from the arrow keys read through CF2Input: up and down set the forward speed,
 * and left and right turn at turnSpeed degrees per second.
 */
using UnityEngine;
using ControlFreak2;

public class SimpleCarController : MonoBehaviour {

    public float speed = 10f;
    public float turnSpeed = 60f;

    void FixedUpdate () {
        Rigidbody body = GetComponent<Rigidbody>();
        float move = 0f;
        if (CF2Input.GetKey(KeyCode.UpArrow))
            move += speed;
        if (CF2Input.GetKey(KeyCode.DownArrow))
            move -= speed;
        if (CF2Input.GetKey(KeyCode.LeftArrow))
            transform.Rotate(0f, -turnSpeed * Time.deltaTime, 0f);
        if (CF2Input.GetKey(KeyCode.RightArrow))
            transform.Rotate(0f, turnSpeed * Time.deltaTime, 0f);
        // Horizontal velocity is replaced on every step, so with no key held the car stops at
        // once; the vertical part is kept, so gravity still acts.
        body.velocity = transform.forward * move + Vector3.up * body.velocity.y;
    }
}
