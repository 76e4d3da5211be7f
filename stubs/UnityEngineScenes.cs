// Stands in for the Unity engine; it is not the engine.
namespace UnityEngine.UI { public class Text : Component { public string text; } }

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single }

    public static class SceneManager
    {
        public static string activeScene;
        public static Action<string> sceneBuilder;
        public static void LoadScene(string sceneName, LoadSceneMode mode) { GameObject.All.Clear(); sceneBuilder(activeScene = sceneName); }
    }
}
