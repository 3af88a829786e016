using UnityEngine;

public class ondaRoja_ : MonoBehaviour
{
    public GameObject a;

    /// <summary>
    /// An Onda-tagged collider entering fires "Termina" on a's Animator.
    /// </summary>
    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Onda")
        {
            a.GetComponent<Animator>().SetTrigger("Termina");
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
