// Stands in for the Unity engine, which isn't included: the immediate-mode GUI draws nothing. It
// records each Box and Button of a pass with its rect on screen, and answers a button with the tap
// a host gave the pass.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Screen size in pixels, set by the host.
	/// </summary>
	public static class Screen
	{
		public static int width;
		public static int height;
	}

	public class GUIStyle
	{
		public string name;
	}

	public class GUISkin : Object
	{
	}

	public static class GUI
	{
		public static GUISkin skin;
		public static Matrix4x4 matrix = Matrix4x4.identity;
		/// <summary>
		/// Each draw of this pass, in order: its rect on screen after matrix, and its style.
		/// </summary>
		public static readonly List<(Rect rect, GUIStyle style)> draws = new List<(Rect, GUIStyle)>();
		private static Vector2? tap;

		/// <summary>
		/// A host calls this before each OnGUI call: matrix back to identity, as Unity resets it,
		/// draws cleared, and the screen point tapped in this pass, or none.
		/// </summary>
		public static void StartPass(Vector2? tapped)
		{
			matrix = Matrix4x4.identity;
			draws.Clear();
			tap = tapped;
		}

		public static void Box(Rect position, string text, GUIStyle style)
		{
			Draw(position, style);
		}

		/// <summary>
		/// True when the pass's tap lies in the button on screen; the first such button takes it.
		/// </summary>
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			if (tap.HasValue && Draw(position, style).Contains(tap.Value))
			{
				tap = null;
				return true;
			}
			return false;
		}

		private static Rect Draw(Rect position, GUIStyle style)
		{
			Vector3 min = matrix.MultiplyPoint(new Vector3(position.x, position.y, 0f));
			Vector3 max = matrix.MultiplyPoint(new Vector3(position.x + position.width, position.y + position.height, 0f));
			Rect onScreen = new Rect(min.x, min.y, max.x - min.x, max.y - min.y);
			draws.Add((onScreen, style));
			return onScreen;
		}
	}
}
