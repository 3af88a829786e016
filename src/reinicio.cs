using UnityEngine;
using UnityEngine.SceneManagement;

public class reinicio : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // GetKeyDown is true for one frame per press, so each press reloads "Test" once.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            print("fuera");
            SceneManager.LoadScene("Test");
        }
        
    }
}
