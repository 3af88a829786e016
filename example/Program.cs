// The start: plays Unity's part on one scene made of the scripts of src/.
using UnityEngine;
using UnityEngine.SceneManagement;

new Escena().Play();

public class Escena
{
    /// <summary>
    /// player is the only object given a tag; clip is read only through activeSelf.
    /// </summary>
    public GameObject player = new() { tag = "Player" }, cam = new(), good = new(), bad = new(), bat = new(), roja = new(), hazard = new(), clip = new();
    public SpriteRenderer waves = new GameObject().AddComponent<SpriteRenderer>();
    /// <summary>
    /// Shared by the bat's and roja's animators, so triggers from either land here in call order.
    /// </summary>
    public System.Collections.Generic.List<string> triggers;

    /// <summary>
    /// Every component is attached before Start is sent, since Send reaches only components already
    /// on the objects.
    /// </summary>
    public Escena()
    {
        cam.transform.position = new(0, 0, -10);
        cam.AddComponent<CamaFollow>().followMe = player.AddComponent<CharacterMovement>();
        cam.AddComponent<reinicio>();
        cam.AddComponent<repr>().video = clip;
        good.AddComponent<SpriteRenderer>();
        bad.AddComponent<SpriteRenderer>();
        good.AddComponent<Objects>().bueno = true;
        good.GetComponent<Objects>().tiempo = bad.AddComponent<Objects>().tiempo = 3;
        bat.AddComponent<murcielago_behavior>().Ondas = waves.gameObject;
        roja.AddComponent<ondaRoja_>().a = roja;
        // Both animators record into one list.
        triggers = bat.AddComponent<Animator>().triggers = roja.AddComponent<Animator>().triggers;
        hazard.AddComponent<Muere>();
        // loaded is static, so a scene name left by an earlier run or test would otherwise already
        // show.
        SceneManager.loaded = null;
        Send("Start");
    }

    public static Collider2D Tagged(string tag) => new() { gameObject = new() { tag = tag } };

    public static Color Colour(GameObject box) => box.GetComponent<Renderer>().material.color;

    public void Send(string message, object value = null, params GameObject[] to)
    {
        // With no targets, all seven objects get the message in this order; player precedes cam,
        // so the player has already moved when the camera's Update runs.
        foreach (GameObject o in to.Length > 0 ? to : new[] { player, cam, good, bad, bat, roja, hazard })
        {
            o.SendMessage(message, value);
        }
    }

    public void Play()
    {
        // One simulated second per pass: axis 1 and deltaTime 1 move the player 5 units per
        // Update, so x reaches 75 at 15s.
        Input.axes["Horizontal"] = Time.deltaTime = 1;
        for (int second = 1; second <= 15; second++)
        {
            if (second == 2) Send("OnTriggerEnter2D", Tagged("OndaPersonaje"), good, bad);
            if (second == 5) Send("OnTriggerEnter2D", Tagged("Onda"), bat, roja);
            if (second == 8) Send("OnTriggerExit2D", Tagged("Onda"), bat);
            if (second == 15) Send("OnCollisionEnter2D", new Collision2D { gameObject = player }, hazard);
            Send("Update");
            Debug.Log($"{second}s: player {player.transform.position}, camera {cam.transform.position}, boxes {Colour(good)} {Colour(bad)}, waves {waves.enabled}, video {clip.activeSelf}, triggers {string.Join(" ", triggers)}, scene {SceneManager.loaded}");
            // Cleared after logging, so each line shows only that second's triggers.
            triggers.Clear();
        }
    }
}
