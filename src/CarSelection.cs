/*
 * Draws a full-screen car picker on a 480x320 virtual layout and stores the choice in the
 * BrainScript found in Awake. Window 0 shows the grid: six car buttons each set selectedPlayerCar,
 * load that car's scene and switch to window 5, a cover screen, while the last two buttons do
 * nothing. Window 4 shows a box whose back button returns to the grid.
 */
using System;
using UnityEngine;
public class CarSelection : MonoBehaviour
{
	[NonSerialized]
	private BrainScript theBrain;
	/// <summary>
	/// 0 shows the car grid, 4 the box with a back button, and 5 the full-screen fon3 cover.
	/// </summary>
	public int window;
	public GUISkin style;
	public GUIStyle fon;
	public GUIStyle car1;
	public GUIStyle car2;
	public GUIStyle car3;
	public GUIStyle car4;
	public GUIStyle car5;
	public GUIStyle car6;
	public GUIStyle car7;
	public GUIStyle car8;
	public GUISkin style15;
	public GUIStyle back;
	public GUIStyle garage;
	public GUIStyle sloadscr;
	public GUIStyle fon3;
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
				Application.LoadLevel(1);
			}
			// Each car's scene index is its number plus 14: car 1 loads 15 and car 6 loads 20. Row
			// one sits at y=53 and row two at y=163.
			if (GUI.Button(new Rect(15f, 53f, 105f, 97f), string.Empty, car1))
			{
				theBrain.selectedPlayerCar = 1;
				Application.LoadLevel(15);
				// Later GUI events draw the fon3 cover instead of the grid, so no second car can
				// be picked while the scene changes.
				window = 5;
			}
			if (GUI.Button(new Rect(129f, 53f, 105f, 97f), string.Empty, car2))
			{
				theBrain.selectedPlayerCar = 2;
				Application.LoadLevel(16);
				window = 5;
			}
			if (GUI.Button(new Rect(243f, 53f, 105f, 97f), string.Empty, car3))
			{
				theBrain.selectedPlayerCar = 3;
				Application.LoadLevel(17);
				window = 5;
			}
			if (GUI.Button(new Rect(356f, 53f, 105f, 97f), string.Empty, car4))
			{
				theBrain.selectedPlayerCar = 4;
				Application.LoadLevel(18);
				window = 5;
			}
			if (GUI.Button(new Rect(15f, 163f, 105f, 97f), string.Empty, car5))
			{
				theBrain.selectedPlayerCar = 5;
				Application.LoadLevel(19);
				window = 5;
			}
			if (GUI.Button(new Rect(129f, 163f, 105f, 97f), string.Empty, car6))
			{
				theBrain.selectedPlayerCar = 6;
				Application.LoadLevel(20);
				window = 5;
			}
			if (GUI.Button(new Rect(243f, 163f, 105f, 97f), string.Empty, car7))
			{
			}
			if (GUI.Button(new Rect(356f, 163f, 105f, 97f), string.Empty, car8))
			{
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
		if ((window == 5))
		{
			GUI.Box(new Rect(0f, 0f, Screen.width, Screen.height), string.Empty, fon3);
			AutoResize(480, 320);
		}
	}

	/// <summary>
	/// Maps the given virtual size onto the real screen: on 1280x720 the factors are about 2.67 and
	/// 2.25, so a 105x97 car button covers about 280x218 pixels.
	/// </summary>
	public static void AutoResize( int screenWidth,  int screenHeight)
	{
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3((float)Screen.width / screenWidth, (float)Screen.height / screenHeight, 1f));
	}

	public virtual void Main()
	{
	}

}
