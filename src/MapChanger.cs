/*
 * Draws a track picker on a 480x320 virtual layout and reads per-track star values from the
 * BrainScript found in Awake. In window 0 each slot draws one of two styles, chosen by whether
 * that track's star value is 0 or 3. Tracks 1 to 6 store selectedrace, load a scene and switch to
 * a loading cover; tracks 7 to 16 switch to a locked notice whose ok button brings the grid back.
 */
using System;
using UnityEngine;
public class MapChanger : MonoBehaviour
{
	[NonSerialized]
	private BrainScript theBrain;
	/// <summary>
	/// 0 shows the track grid, 4 the full-screen loading cover, and 5 the locked notice with its ok
	/// button.
	/// </summary>
	public int window;
	public GUISkin style;
	public GUIStyle map1st0;
	public GUIStyle map1st3;
	public GUIStyle map2st0;
	public GUIStyle map2st3;
	public GUIStyle map3st0;
	public GUIStyle map3st3;
	public GUIStyle map4st0;
	public GUIStyle map4st3;
	public GUIStyle map5st0;
	public GUIStyle map5st3;
	public GUIStyle map6st0;
	public GUIStyle map6st3;
	public GUIStyle map7st0;
	public GUIStyle map7st3;
	public GUIStyle map8st0;
	public GUIStyle map8st3;
	public GUIStyle map9st0;
	public GUIStyle map9st3;
	public GUIStyle map10st0;
	public GUIStyle map10st3;
	public GUIStyle map11st0;
	public GUIStyle map11st3;
	public GUIStyle map12st0;
	public GUIStyle map12st3;
	public GUIStyle map13st0;
	public GUIStyle map13st3;
	public GUIStyle map14st0;
	public GUIStyle map14st3;
	public GUIStyle map15st0;
	public GUIStyle map15st3;
	public GUIStyle map16st0;
	public GUIStyle map16st3;
	public GUIStyle map17st0;
	public GUIStyle map17st3;
	public GUIStyle map18st0;
	public GUIStyle map18st3;
	public GUIStyle map19st0;
	public GUIStyle map19st3;
	public GUIStyle map20st0;
	public GUIStyle map20st3;
	public GUIStyle back;
	public GUIStyle load;
	public GUIStyle fon2;
	public GUIStyle boxstyle;
	public GUIStyle loading;
	public GUIStyle locked;
	public GUIStyle ok;
	public virtual void Awake()
	{
		theBrain = (BrainScript)UnityEngine.Object.FindObjectOfType(typeof(BrainScript));
	}

	public virtual void OnGUI()
	{
		GUI.skin = style;
		// boxstyle is drawn over the whole screen on every pass, before any branch, so it backs
		// all three windows.
		GUI.Box(new Rect(0f, 0f, Screen.width, Screen.height), string.Empty, boxstyle);
		if (window == 0)
		{
			AutoResize(480, 320);
			if (GUI.Button(new Rect(12f, 285f, 75f, 25f), string.Empty, back))
			{
				Application.LoadLevel(1);
			}
			// The star test comes first, so with && the button is only created for the matching
			// value; with starr1 at 3 only the map1st3 button exists at this rect, and a value
			// other than 0 or 3 leaves the slot with no button.
			if (theBrain.starr1 == 0 && GUI.Button(new Rect(10f, 80f, 60f, 60f), string.Empty, map1st0))
			{
				theBrain.selectedrace = 1;
				// Scene index is the race number plus 4: race 1 loads scene 5 and race 6 loads
				// scene 10.
				Application.LoadLevel(5);
				// Later GUI events skip the grid and draw the loading cover, so no other track can
				// be chosen once one is picked.
				window = 4;
			}
			if (theBrain.starr1 == 3 && GUI.Button(new Rect(10f, 80f, 60f, 60f), string.Empty, map1st3))
			{
				theBrain.selectedrace = 1;
				Application.LoadLevel(5);
				window = 4;
			}
			// Row one steps 60 across from x=10, so slot 2 is at 70 and slot 7 at 370.
			if (theBrain.starr2 == 0 && GUI.Button(new Rect(70f, 80f, 60f, 60f), string.Empty, map2st0))
			{
				theBrain.selectedrace = 2;
				Application.LoadLevel(6);
				window = 4;
			}
			if (theBrain.starr2 == 3 && GUI.Button(new Rect(70f, 80f, 60f, 60f), string.Empty, map2st3))
			{
				theBrain.selectedrace = 2;
				Application.LoadLevel(6);
				window = 4;
			}
			if (theBrain.starr3 == 0 && GUI.Button(new Rect(130f, 80f, 60f, 60f), string.Empty, map3st0))
			{
				theBrain.selectedrace = 3;
				Application.LoadLevel(7);
				window = 4;
			}
			if (theBrain.starr3 == 3 && GUI.Button(new Rect(130f, 80f, 60f, 60f), string.Empty, map3st3))
			{
				theBrain.selectedrace = 3;
				Application.LoadLevel(7);
				window = 4;
			}
			if (theBrain.starr4 == 0 && GUI.Button(new Rect(190f, 80f, 60f, 60f), string.Empty, map4st0))
			{
				theBrain.selectedrace = 4;
				Application.LoadLevel(8);
				window = 4;
			}
			if (theBrain.starr4 == 3 && GUI.Button(new Rect(190f, 80f, 60f, 60f), string.Empty, map4st3))
			{
				theBrain.selectedrace = 4;
				Application.LoadLevel(8);
				window = 4;
			}
			if (theBrain.starr5 == 0 && GUI.Button(new Rect(250f, 80f, 60f, 60f), string.Empty, map5st0))
			{
				theBrain.selectedrace = 5;
				Application.LoadLevel(9);
				window = 4;
			}
			if (theBrain.starr5 == 3 && GUI.Button(new Rect(250f, 80f, 60f, 60f), string.Empty, map5st3))
			{
				theBrain.selectedrace = 5;
				Application.LoadLevel(9);
				window = 4;
			}
			if (theBrain.starr6 == 0 && GUI.Button(new Rect(310f, 80f, 60f, 60f), string.Empty, map6st0))
			{
				theBrain.selectedrace = 6;
				Application.LoadLevel(10);
				window = 4;
			}
		// The window 0 block goes on to track 16's buttons, so none of them draws or takes a tap while
		// the loading or locked box is shown. Tracks 7 to 16 only open the locked notice.
		if (theBrain.starr6 == 3 && GUI.Button(new Rect(310f, 80f, 60f, 60f), string.Empty, map6st3))
		{
			theBrain.selectedrace = 6;
			Application.LoadLevel(10);
			window = 4;
		}
		// Slot 7 closes row one at x=370; the second row restarts at x=10 and y=140 with the same
		// 60 step.
		if (theBrain.starr7 == 0 && GUI.Button(new Rect(370f, 80f, 60f, 60f), string.Empty, map7st0))
		{
			// Window 5 hides the grid and shows the locked box; no scene is loaded and
			// selectedrace is left unchanged.
			window = 5;
		}
		if (theBrain.starr7 == 3 && GUI.Button(new Rect(370f, 80f, 60f, 60f), string.Empty, map7st3))
		{
			window = 5;
		}
		if (theBrain.starr8 == 0 && GUI.Button(new Rect(10f, 140f, 60f, 60f), string.Empty, map8st0))
		{
			window = 5;
		}
		if (theBrain.starr8 == 3 && GUI.Button(new Rect(10f, 140f, 60f, 60f), string.Empty, map8st3))
		{
			window = 5;
		}
		if (theBrain.starr9 == 0 && GUI.Button(new Rect(70f, 140f, 60f, 60f), string.Empty, map9st0))
		{
			window = 5;
		}
		if (theBrain.starr9 == 3 && GUI.Button(new Rect(70f, 140f, 60f, 60f), string.Empty, map9st3))
		{
			window = 5;
		}
		// Track 10's button is 55 wide, not 60, so it ends at x=185 and leaves a 5 gap before
		// track 11 at 190.
		if (theBrain.starr10 == 0 && GUI.Button(new Rect(130f, 140f, 55f, 60f), string.Empty, map10st0))
		{
			window = 5;
		}
		if (theBrain.starr10 == 3 && GUI.Button(new Rect(130f, 140f, 55f, 60f), string.Empty, map10st3))
		{
			window = 5;
		}
		if (theBrain.starr11 == 0 && GUI.Button(new Rect(190f, 140f, 60f, 60f), string.Empty, map11st0))
		{
			window = 5;
		}
		if (theBrain.starr11 == 3 && GUI.Button(new Rect(190f, 140f, 60f, 60f), string.Empty, map11st3))
		{
			window = 5;
		}
		if (theBrain.starr12 == 0 && GUI.Button(new Rect(250f, 140f, 60f, 60f), string.Empty, map12st0))
		{
			window = 5;
		}
		if (theBrain.starr12 == 3 && GUI.Button(new Rect(250f, 140f, 60f, 60f), string.Empty, map12st3))
		{
			window = 5;
		}
		if (theBrain.starr13 == 0 && GUI.Button(new Rect(310f, 140f, 60f, 60f), string.Empty, map13st0))
		{
			window = 5;
		}
		if (theBrain.starr13 == 3 && GUI.Button(new Rect(310f, 140f, 60f, 60f), string.Empty, map13st3))
		{
			window = 5;
		}
		if (theBrain.starr14 == 0 && GUI.Button(new Rect(370f, 140f, 60f, 60f), string.Empty, map14st0))
		{
			window = 5;
		}
		if (theBrain.starr14 == 3 && GUI.Button(new Rect(370f, 140f, 60f, 60f), string.Empty, map14st3))
		{
			window = 5;
		}
		// Tracks 15 and 16 use larger 70x70 buttons placed off the 60-step grid.
		if (theBrain.starr15 == 0 && GUI.Button(new Rect(160f, 170f, 70f, 70f), string.Empty, map15st0))
		{
			window = 5;
		}
		if (theBrain.starr15 == 3 && GUI.Button(new Rect(160f, 170f, 70f, 70f), string.Empty, map15st3))
		{
			window = 5;
		}
		if (theBrain.starr16 == 0 && GUI.Button(new Rect(230f, 260f, 70f, 70f), string.Empty, map16st0))
		{
			window = 5;
		}
		if (theBrain.starr16 == 3 && GUI.Button(new Rect(230f, 260f, 70f, 70f), string.Empty, map16st3))
		{
			window = 5;
		}
		}
		if ((window == 4))
		{
			GUI.Box(new Rect(0f, 0f, Screen.width, Screen.height), string.Empty, loading);
			AutoResize(480, 320);
		}
		if ((window == 5))
		{
			AutoResize(480, 320);
			// The locked box and ok button use the same virtual rects as the car menus' window 4
			// box: 250x98 at (115,111), with the button at (190,183).
			GUI.Box(new Rect(115f, 111f, 250f, 98f), string.Empty, locked);
			if (GUI.Button(new Rect(190f, 183f, 100f, 50f), string.Empty, ok))
			{
				// Returning to 0 redraws the grid on later GUI events; the star values are read
				// afresh each pass, so slot styles follow any change in BrainScript.
				window = 0;
			}
		}
	}

	/// <summary>
	/// Scales the 480x320 virtual layout to the screen: on 720x480 both factors are 1.5, so a 60x60
	/// slot spans 90x90 pixels.
	/// </summary>
	public static void AutoResize( int screenWidth,  int screenHeight)
	{
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3((float)Screen.width / screenWidth, (float)Screen.height / screenHeight, 1f));
	}

	public virtual void Main()
	{
	}

}
