using UnityEngine;

public class repr : MonoBehaviour
{
    public GameObject video;
    /// <summary>
    /// Seconds before the video object is deactivated.
    /// </summary>
    float tiempo = 14;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        tiempo -= Time.deltaTime;
        Debug.Log(tiempo);

        // tiempo keeps falling, so this repeats every frame once reached.
        if (tiempo <= 0)
        {
            Debug.Log("Desactiva");
            video.SetActive(false);
        }
        
    }
}
