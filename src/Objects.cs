using UnityEngine;

public class Objects : MonoBehaviour
{
    Renderer materialChange;
    public bool bueno;
    public float tiempo;
    float tiempoR;
    bool t;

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
            t = true;
        }
    }

    // Start is called before the first frame update
    void Start()
    {
        materialChange = GetComponent<Renderer>();
        t = false;
        tiempoR = tiempo;
    }

    // Update is called once per frame
    void Update()
    {
        if (t)
        {
            tiempo -= Time.deltaTime;
            
        }

        if (tiempo <= 0)
        {
            materialChange.material.color = Color.white;
            t = false;
            tiempo = tiempoR;
        }
        
    }
}
