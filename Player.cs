/*
 * Runs Unity scenes from the console: Main loads Menu, then turns each input line into one frame
 * and prints the active scene, score text and queen position. Frame sets the stub Input, calls a
 * handler for lines ending in Click, then Update on every MonoBehaviour by reflection. Build fills
 * each scene and then calls Start.
 */
using static System.Reflection.BindingFlags;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Plays the Unity engine's part: builds scenes, feeds input, runs frames.
public static class Player
{
    public static void Main()
    {
        for (Load(); !Application.quitting && Console.ReadLine() is string line;)
        {
            Frame(line);
            var queen = GameObject.Find("Queen G")?.transform.position;
            // absent ones are last
            Console.WriteLine($"{SceneManager.activeScene} {GameObject.Find("PointText")?.GetComponent<Text>().text} {queen?.x} {queen?.y}".TrimEnd());
        }
    }

    public static void Load()
    {
        // Set before LoadScene, which calls this delegate at once.
        SceneManager.sceneBuilder = Build;
        SceneManager.LoadScene("Menu", LoadSceneMode.Single);
    }

    public static void Frame(string line)
    {
        // The padding gives missing coordinates zeros: "tap 3" splits to tap, 3, 0, 0, and an
        // empty line gives at (0, 0).
        var words = (line + " 0 0").Split(' ');
        var at = new Vector2(float.Parse(words[1]), float.Parse(words[2]));
        Input.touches = words[0] == "tap" ? [new Touch { position = at }] : [];
        Input.mouseButtonDown = words[0] == "click";
        Input.mousePosition = at;
        if (line.EndsWith("Click")) Call(line);
        Call("Update");
    }

    static void Build(string scene)
    {
        new GameObject("Buttons", new MenuButtons());
        if (scene == "Level")
        {
            new GameObject("Main Camera", new Camera(), new TapQueen(), new CreateQueen());
            new GameObject("PointText", new Text { text = "0" });
            for (int x = 0; x <= 10; x += 2)
                new GameObject("RespawnPoint") { tag = "RespawnPoint", transform = { localPosition = new Vector2(x, 0) } };
        }
        Call("Start");
    }

    // By name, as Unity calls Start, Update and button handlers.
    static void Call(string method)
    {
        // ToList takes a snapshot first, since handlers may add objects, or clear them all by
        // loading a scene, while the loop runs.
        foreach (var script in GameObject.AllComponents<MonoBehaviour>().ToList())
            script.GetType().GetMethod(method, Public | NonPublic | Instance)?.Invoke(script, null);
    }
}
