using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests
{
    static Collider2D Tagged(string tag) => new() { gameObject = new() { tag = tag } };

    [Fact]
    public void CameraFollowsMovingPlayer()
    {
        var cam = new GameObject().AddComponent<CamaFollow>();
        cam.followMe = new GameObject().AddComponent<CharacterMovement>();
        cam.transform.position = new(0, 0, -10);
        (Input.axes["Horizontal"], Time.deltaTime) = (2, 0.5f);
        cam.followMe.gameObject.SendMessage("Update");
        cam.gameObject.SendMessage("Update");
        Assert.Equal(new Vector3(5, 3, -10), cam.transform.position);
    }

    [Theory]
    [InlineData("OndaPersonaje", true, 0, 1, 0)]
    [InlineData("OndaPersonaje", false, 1, 0, 0)]
    [InlineData("Onda", true, 1, 1, 1)]
    public void WaveColoursBoxUntilTiempoPasses(string tag, bool bueno, float r, float g, float b)
    {
        var box = new GameObject();
        var material = box.AddComponent<SpriteRenderer>().material;
        var objects = box.AddComponent<Objects>();
        (objects.bueno, objects.tiempo, Time.deltaTime) = (bueno, 1, 1);
        box.SendMessage("Start");
        box.SendMessage("OnTriggerEnter2D", Tagged(tag));
        Assert.Equal(new Color(r, g, b), material.color);
        box.SendMessage("Update");
        Assert.Equal(Color.white, material.color);
    }

    [Fact]
    public void OndaShowsBatWavesAndEndsRedWave()
    {
        var ondas = new GameObject().AddComponent<SpriteRenderer>();
        var bat = new GameObject();
        var triggers = bat.AddComponent<Animator>().triggers;
        bat.AddComponent<murcielago_behavior>().Ondas = ondas.gameObject;
        bat.AddComponent<ondaRoja_>().a = bat;
        bat.SendMessage("Start");
        Assert.False(ondas.enabled);
        bat.SendMessage("OnTriggerEnter2D", Tagged("Onda"));
        Assert.True(ondas.enabled);
        bat.SendMessage("OnTriggerExit2D", Tagged("Onda"));
        Assert.False(ondas.enabled);
        Assert.Equal(new[] { "Onda", "Termina", "No Onda" }, triggers);
    }

    [Fact]
    public void EscapeLoadsTest()
    {
        var restart = new GameObject();
        restart.AddComponent<reinicio>();
        SceneManager.loaded = null;
        restart.SendMessage("Update");
        Assert.Null(SceneManager.loaded);
        Input.keysDown.Add(KeyCode.Escape);
        restart.SendMessage("Update");
        Assert.Equal("Test", SceneManager.loaded);
    }

    [Fact]
    public void PlayerTouchingMuereLoadsTest()
    {
        var hazard = new GameObject();
        hazard.AddComponent<Muere>();
        SceneManager.loaded = null;
        hazard.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = new() { tag = "Onda" } });
        Assert.Null(SceneManager.loaded);
        hazard.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = new() { tag = "Player" } });
        Assert.Equal("Test", SceneManager.loaded);
    }

    [Fact]
    public void VideoOffAfter14Seconds()
    {
        var intro = new GameObject();
        var clip = intro.AddComponent<repr>().video = new GameObject();
        Time.deltaTime = 7;
        intro.SendMessage("Update");
        Assert.True(clip.activeSelf);
        intro.SendMessage("Update");
        Assert.False(clip.activeSelf);
    }
}
