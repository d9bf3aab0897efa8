/*
 * Shows a two-button mode menu on a 480x320 virtual layout while window is 0; the first button
 * sets the shared BrainScript's type to 1 and loads scene 3, and the back button loads scene 1.
 */
using System;
using UnityEngine;
public class GameModeMenu : MonoBehaviour
{
	[NonSerialized]
	private BrainScript theBrain;
	public GUIStyle fon;
	public GUIStyle map1;
	public GUIStyle map2;
	public GUIStyle back;
	public GUIStyle coming;
	public int window;
	public GUISkin skin;
	public virtual void Awake()
	{
		theBrain = (BrainScript)UnityEngine.Object.FindObjectOfType(typeof(BrainScript));
	}

	public virtual void OnGUI()
	{
		GUI.skin = skin;
		if ((window == 0))
		{
			GUI.Box(new Rect(0f, 0f, Screen.width, Screen.height), string.Empty, fon);
		}
		if ((window == 0))
		{
			AutoResize(480, 320);
			if (GUI.Button(new Rect(12f, 285f, 75f, 25f), string.Empty, back))
			{
				Application.LoadLevel(1);
			}
			if (GUI.Button(new Rect(30f, 68f, 195f, 210f), string.Empty, map1))
			{
				theBrain.type = 1;
				Application.LoadLevel(3);
			}
			// The second button opens an external store page, then loads scene 3 as well, leaving
			// type as it was.
			if (GUI.Button(new Rect(255f, 68f, 195f, 210f), string.Empty, map2))
			{
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.ObreRen.MaximumRacingHD3d&hl=en");
				Application.LoadLevel(3);
			}
		}
	}

	public static void AutoResize( int screenWidth,  int screenHeight)
	{
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3((float)Screen.width / screenWidth, (float)Screen.height / screenHeight, 1f));
	}

	public virtual void Main()
	{
	}

}
