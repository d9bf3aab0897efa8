/*
 * Draws a single-choice car menu on a 480x320 virtual layout like SecretCarMenu, but its pick
 * button stores car 7. Back loads scene 2 and the pick loads scene 4. Window 4 shows a box whose
 * back button returns to window 0.
 */
using System;
using UnityEngine;
public class SpecialCarMenu : MonoBehaviour
{
	[NonSerialized]
	private BrainScript theBrain;
	/// <summary>
	/// 0 shows the menu buttons and 4 the box; the fon background is drawn under both.
	/// </summary>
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
			// The pick button mirrors back: the same 75x25 size, placed at x=380 so it ends at
			// 455, 25 from the right edge of the 480 layout.
			if (GUI.Button(new Rect(380f, 285f, 75f, 25f), string.Empty, car1))
			{
				theBrain.selectedPlayerCar = 7;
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
	/// Scales GUI.matrix so virtual coordinates fill the screen, e.g. on 960x640 both factors are
	/// 2, so a rect at x=380 draws at pixel 760. Aspect ratio is not kept.
	/// </summary>
	public static void AutoResize( int screenWidth,  int screenHeight)
	{
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3((float)Screen.width / screenWidth, (float)Screen.height / screenHeight, 1f));
	}

	public virtual void Main()
	{
	}

}
