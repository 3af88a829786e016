using UnityEngine;

/// <summary>
/// Keeps the camera a fixed height above the followed character, on the same x.
/// </summary>
public class CamaFollow : MonoBehaviour
{
    public CharacterMovement followMe;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        int camYPlus = 3;

        // z is kept from the camera itself so it never moves into the 2D plane. Example: target at
        // (5, 2) puts the camera at (5, 5).
        transform.position = new Vector3(followMe.transform.position.x,
            followMe.transform.position.y + camYPlus,
            transform.position.z);
    }
}
