/*
 * Draws a single-choice car menu on a 480x320 virtual layout: its bottom-right button sets the
 * shared BrainScript's selectedPlayerCar to 8 and loads scene 4, and the back button loads scene
 * 2. Window 4 shows a box whose back button returns to window 0.
 */
using System;
using UnityEngine;
public class SecretCarMenu : MonoBehaviour
{
	[NonSerialized]
	private BrainScript theBrain;
	public int window;
	public GUISkin style;
	public GUIStyle fon;
	public GUIStyle car1;
	public GUIStyle car2;
	public GUIStyle car3;
	public GUIStyle car4;
	public GUISkin style15;
	public GUIStyle back;
	public GUIStyle garage;
	public GUIStyle sloadscr;
	public int moneycar;
	public int nothavemoney;
	public virtual void Awake()
	{
		theBrain = (BrainScript)UnityEngine.Object.FindObjectOfType(typeof(BrainScript));
	}

	public virtual void OnGUI()
	{
		GUI.Box(new Rect(0f, 0f, Screen.width, Screen.height), string.Empty, fon);
		if (window == 0)
		{
			GUI.skin = style;
			AutoResize(480, 320);
			if (GUI.Button(new Rect(12f, 285f, 75f, 25f), string.Empty, back))
			{
				Application.LoadLevel(2);
			}
			if (GUI.Button(new Rect(380f, 285f, 75f, 25f), string.Empty, car1))
			{
				// RacingTrack reads 8 in its Awake and spawns its CAR8 prefab.
				theBrain.selectedPlayerCar = 8;
				Application.LoadLevel(4);
			}
		}
		if ((window == 4))
		{
			AutoResize(480, 320);
			GUI.Box(new Rect(115f, 111f, 250f, 98f), string.Empty, sloadscr);
			if (GUI.Button(new Rect(190f, 183f, 100f, 50f), string.Empty, back))
			{
				window = 0;
			}
		}
	}

	/// <summary>
	/// Same layout scaling as the other menus; on a 480x320 screen both factors are 1 and virtual
	/// coordinates are pixels.
	/// </summary>
	public static void AutoResize( int screenWidth,  int screenHeight)
	{
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3((float)Screen.width / screenWidth, (float)Screen.height / screenHeight, 1f));
	}

	public virtual void Main()
	{
	}

}
