// A plain stand-in for Unity's SceneManager, not Unity.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static string requestedScene;
    /// <summary>
    /// This only records the name; Unity loads the scene.
    /// </summary>
    public static void LoadScene(string sceneName) => requestedScene = sceneName;
}
