// Stand-in for the Unity engine's AsyncOperation and SceneManager: scenes are not written, so a scene load only logs its name and ends on the next frame.
namespace UnityEngine
{
    public class AsyncOperation
    {
        readonly int doneAtFrame;

        internal AsyncOperation(int doneAtFrame)
        {
            this.doneAtFrame = doneAtFrame;
        }

        public bool isDone
        {
            get { return EngineLoop.frameCount >= doneAtFrame; }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            Debug.Log("LoadSceneAsync " + sceneName);
            return new AsyncOperation(EngineLoop.frameCount + 1);
        }
    }
}
