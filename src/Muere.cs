using UnityEngine;
using UnityEngine.SceneManagement;

public class Muere : MonoBehaviour
{
    /// <summary>
    /// Needs a non-trigger collider on both objects; trigger overlaps never call this.
    /// </summary>
    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.tag == "Player")
        {
            // Any contact with a Player-tagged object reloads the "Test" scene.
            SceneManager.LoadScene("Test");
        }
    }

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
