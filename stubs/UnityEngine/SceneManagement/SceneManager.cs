// Stand-in for the Unity engine's API (UnityEngine.SceneManagement): scenes are not written, so a
// load, at the start of the next frame, drops the scene's objects (unless additive) and asks
// EngineLoop.BuildScene to build the named scene.
namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode { Single, Additive }

	public static class SceneManager
	{
		public static void LoadScene(string sceneName) { EngineLoop.QueueScene(sceneName, false, null); }

		public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
		{
			var operation = new AsyncOperation();
			EngineLoop.QueueScene(sceneName, mode == LoadSceneMode.Additive, operation);
			return operation;
		}
	}
}
