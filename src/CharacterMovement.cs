using UnityEngine;

public class CharacterMovement : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        float speed = 5;

        transform.position = new Vector3(transform.position.x + Input.GetAxis("Horizontal") * speed * Time.deltaTime,
            transform.position.y,
            transform.position.z);
    }
}
