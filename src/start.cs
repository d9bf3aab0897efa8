/*
 * While window is 0, a full-screen button with no text loads scene 1 when pressed.
 */
using UnityEngine;
public class start : MonoBehaviour
{
	public int window;
	public GUIStyle style;
	public virtual void OnGUI()
	{
		if ((window == 0) && GUI.Button(new Rect(0f, 0f, Screen.width, Screen.height), string.Empty, style))
		{
			Application.LoadLevel(1);
		}
	}

	public virtual void Main()
	{
	}

}
