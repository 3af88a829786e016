/*
 * Moves the object along x at 5 units per second times the Horizontal axis.
 */
using UnityEngine;

public class CharacterMovement : MonoBehaviour
{
    void Update()
    {
        float speed = 5;

        transform.position = new Vector3(transform.position.x + Input.GetAxis("Horizontal") * speed * Time.deltaTime,
            transform.position.y,
            transform.position.z);
    }
}
