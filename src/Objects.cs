/*
 * Flashes this object's material when a collider tagged "OndaPersonaje" enters its trigger: green
 * if bueno is set, red otherwise, while a bueno object named "Hoja" stays white and plays
 * "Ocultarse". Update counts tiempo down, then restores white and reloads tiempo from the copy
 * taken in Start.
 */
using UnityEngine;

public class Objects : MonoBehaviour
{
    Renderer materialChange;
    public bool bueno;
    public float tiempo;
    float tiempoR;
    bool contando;

    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "OndaPersonaje")
        {
            Debug.Log("Caja");
            if (bueno)
            {
                materialChange.material.color = Color.green;

                if (gameObject.name == "Hoja")
                {
                    
                    materialChange.material.color = Color.white;
                    GetComponent<Animator>().SetTrigger("Ocultarse");
                    

                }
            }
            else
            {
                materialChange.material.color = Color.red;
            }
            // A repeat hit mid-countdown does not restart the remaining time.
            contando = true;
        }
    }

    // Start is called before the first frame update
    void Start()
    {
        materialChange = GetComponent<Renderer>();
        contando = false;
        tiempoR = tiempo;
    }

    // Update is called once per frame
    void Update()
    {
        if (contando)
        {
            tiempo -= Time.deltaTime;
            
        }

        // Runs even when idle, so a nonpositive tiempo whitens the object every frame.
        if (tiempo <= 0)
        {
            materialChange.material.color = Color.white;
            contando = false;
            tiempo = tiempoR;
        }
        
    }
}
