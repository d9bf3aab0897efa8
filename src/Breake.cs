/*
 * Fits a GUI texture from a fixed 66 by 33 source size to the screen at start, then zeroes the
 * transform so the pixel inset alone places and sizes it.
 */
using System;
using UnityEngine;
public class Breake : MonoBehaviour
{
	public float xpos;
	public int scaledWidth;
	public int scaledHeight;
	[NonSerialized]
	public float imageRatio;
	[NonSerialized]
	public int originalWidth;
	[NonSerialized]
	public int originalHeight;
	[NonSerialized]
	public float screenRatio;
	public virtual void Start()
	{
		ScaleImage();
		xpos = ((Screen.width / 2) - (scaledWidth / 2));
		transform.position = Vector3.zero;
		transform.localScale = Vector3.zero;
		guiTexture.pixelInset = new Rect(10f, 0f, scaledWidth, scaledHeight);
	}

	public virtual void ScaleImage()
	{
		originalWidth = 66;
		originalHeight = 33;
		// Both ratios are integer quotients: 66/33 gives 2 and a 960x640 screen gives 1, so the
		// first branch runs, giving width 960/2/2 = 240 and height 120.
		screenRatio = (Screen.width / Screen.height);
		imageRatio = (originalWidth / originalHeight);
		if ((imageRatio > screenRatio))
		{
			scaledWidth = (int)((Screen.width / imageRatio) / 2);
			scaledHeight = (int)(scaledWidth / imageRatio);
		}
		else
		{
			scaledHeight = Screen.height;
			scaledWidth = (int)(scaledHeight * imageRatio);
		}
	}

	public virtual void Main()
	{
	}

}
