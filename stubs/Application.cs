// Stands in for the Unity engine, which isn't included: no scene is loaded and no page is opened;
// a host reads what the scripts asked for and makes the next scene's objects itself.
namespace UnityEngine
{
	public static class Application
	{
		public static int loadedLevel;
		/// <summary>
		/// The last page the scripts asked to open, or null.
		/// </summary>
		public static string openedURL;

		/// <summary>
		/// Takes every game object that DontDestroyOnLoad did not mark out of the live scene.
		/// </summary>
		public static void LoadLevel(int index)
		{
			loadedLevel = index;
			GameObject.live.RemoveAll(gameObject => !gameObject.kept);
		}

		public static void OpenURL(string url)
		{
			openedURL = url;
		}
	}
}
