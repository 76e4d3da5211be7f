/*
 * Drives Player through Load and Frame, as the console loop does, and checks the scene, score and
 * the queen's parent after scripted inputs. Each test starts with Load, because LoadScene clears
 * the objects that every test shares.
 */
using UnityEngine;
using Xunit;
using static Player;

public class PlayerTests
{
    static string QueenStandsOn() => GameObject.Find("Queen G").transform.parent.gameObject.tag;

    [Fact]
    public void ButtonsLoadTheScenesAndQuit()
    {
        Load();
        Frame("NewGameClick");
        Assert.Equal("RespawnPoint", QueenStandsOn());
        Frame("MenuClick");
        Assert.Equal("Menu", UnityEngine.SceneManagement.SceneManager.activeScene);
        Frame("ExitClick");
        Assert.True(Application.quitting);
    }

    [Theory, InlineData("tap"), InlineData("click")]
    public void HitsScoreAndTheQueenRespawns(string input)
    {
        Load();
        Frame("NewGameClick");
        var queen = GameObject.Find("Queen G");
        var points = GameObject.Find("PointText").GetComponent<UnityEngine.UI.Text>();
        Frame(input + " 1 5");
        Assert.Equal("0", points.text);
        Frame($"{input} {queen.transform.position.x} 0");
        Assert.Equal("1", points.text);
        // Runs empty frames until the queen is active again, giving up after 3000.
        for (int frame = 0; frame < 3000 && !queen.activeSelf; frame++) Frame("");
        Assert.Equal("RespawnPoint", QueenStandsOn());
    }
}
