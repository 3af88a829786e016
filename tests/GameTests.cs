/*
 * Tests the scene built by Escena, one behaviour per test: each drives it with Send and the static
 * Input, Time and SceneManager values, then asserts on positions, box colours, flags, recorded
 * triggers or the loaded scene. xUnit makes a fresh instance for each test, so the base
 * constructor rebuilds the scene and sends Start every time. Static values survive between tests,
 * and only SceneManager.loaded is reset.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests : Escena
{
    [Fact]
    public void CameraFollowsMovingPlayer()
    {
        (Input.axes["Horizontal"], Time.deltaTime) = (2, 0.5f);
        Send("Update");
        // The player moves 2 × 5 × 0.5 = 5 in x; the camera is expected at that x, with y 3 and
        // its z of -10.
        Assert.Equal(new Vector3(5, 3, -10), cam.transform.position);
    }

    [Fact]
    public void WaveColoursBoxesUntilTiempoPasses()
    {
        Send("OnTriggerEnter2D", Tagged("Onda"), good);
        Assert.Equal(Color.white, Colour(good));
        Send("OnTriggerEnter2D", Tagged("OndaPersonaje"), good, bad);
        Assert.Equal(Color.green, Colour(good));
        Assert.Equal(Color.red, Colour(bad));
        // Matches the boxes' tiempo of 3.
        Time.deltaTime = 3;
        Send("Update");
        Assert.Equal(Color.white, Colour(bad));
        good.name = "Hoja";
        good.AddComponent<Animator>().triggers = triggers;
        Send("OnTriggerEnter2D", Tagged("OndaPersonaje"), good);
        Assert.Contains("Ocultarse", triggers);
    }

    [Fact]
    public void OndaShowsBatWavesAndEndsRedWave()
    {
        Assert.False(waves.enabled);
        Send("OnTriggerEnter2D", Tagged("Onda"), bat, roja);
        Assert.True(waves.enabled);
        Send("OnTriggerExit2D", Tagged("Onda"), bat);
        Assert.False(waves.enabled);
        Assert.Equal(new[] { "Onda", "Termina", "No Onda" }, triggers);
    }

    [Fact]
    public void EscapeLoadsTest()
    {
        Send("Update");
        Assert.Null(SceneManager.loaded);
        Input.keysDown.Add(KeyCode.Escape);
        Send("Update");
        Assert.Equal("Test", SceneManager.loaded);
    }

    [Fact]
    public void PlayerTouchingMuereLoadsTest()
    {
        Send("OnCollisionEnter2D", new Collision2D { gameObject = bat }, hazard);
        Assert.Null(SceneManager.loaded);
        Send("OnCollisionEnter2D", new Collision2D { gameObject = player }, hazard);
        Assert.Equal("Test", SceneManager.loaded);
    }

    [Fact]
    public void VideoOffAfter14Seconds()
    {
        // Two Updates make 14 seconds: the clip is still on at 7 and off at 14.
        Time.deltaTime = 7;
        Send("Update");
        Assert.True(clip.activeSelf);
        Send("Update");
        Assert.False(clip.activeSelf);
    }
}
