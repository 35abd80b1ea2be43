// Stand-in for the Unity engine (UnityEngine.SceneManagement): a load asked for during a frame
// happens at the end of that frame, through the builder registered with Engine.RegisterScene.

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Engine.LoadSceneAtEndOfFrame(sceneName);
    }
}
