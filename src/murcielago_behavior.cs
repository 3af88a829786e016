/*
 * While an "Onda"-tagged collider overlaps this object, the sprite on Ondas is shown and the
 * animator gets the "Onda" trigger. On exit, the sprite is hidden and the animator gets "No Onda".
 * Start hides the sprite first.
 */
using UnityEngine;

public class murcielago_behavior : MonoBehaviour
{
    public GameObject Ondas;

    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Onda")
        {
            GetComponent<Animator>().SetTrigger("Onda");
            Ondas.GetComponent<SpriteRenderer>().enabled = true;
        }
    }

    void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Onda")
        {
            GetComponent<Animator>().SetTrigger("No Onda");
            Ondas.GetComponent<SpriteRenderer>().enabled = false;
        }
    }

    // Start is called before the first frame update
    void Start()
    {
        Ondas.GetComponent<SpriteRenderer>().enabled = false;
    }


    // Update is called once per frame
    void Update()
    {
        
    }
}
