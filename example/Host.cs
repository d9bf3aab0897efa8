using System;
using System.Reflection;
using UnityEngine;
/// <summary>
/// What the example and the tests do as the engine: make a scene's objects and tap in a GUI pass.
/// </summary>
public static class Host
{
	/// <summary>
	/// A script on a new game object, each of its GUIStyle fields named after the field.
	/// </summary>
	public static T Make<T>() where T : Component, new()
	{
		T script = new GameObject(typeof(T).Name).AddComponent<T>();
		foreach (FieldInfo field in typeof(T).GetFields())
		{
			if (field.FieldType == typeof(GUIStyle))
			{
				field.SetValue(script, new GUIStyle { name = field.Name });
			}
		}
		return script;
	}

	/// <summary>
	/// One GUI pass with a tap at that screen point.
	/// </summary>
	public static void Tap(Action onGUI, float x, float y)
	{
		GUI.StartPass(new Vector2(x, y));
		onGUI();
	}

	public static bool Drawn(string style)
	{
		return GUI.draws.Exists(draw => draw.style != null && draw.style.name == style);
	}

	/// <summary>
	/// A race start with prefabs CAR1 to CAR8 and its spawn point; Awake is the caller's.
	/// </summary>
	public static RacingTrack Track(float x, float y, float z)
	{
		RacingTrack track = Make<RacingTrack>();
		for (int n = 1; n <= 8; n++)
		{
			typeof(RacingTrack).GetField("CAR" + n).SetValue(track, new GameObject("CAR" + n).transform);
		}
		track.xpos1 = x;
		track.ypos1 = y;
		track.zpos1 = z;
		return track;
	}

	/// <summary>
	/// A wheel at x whose ground contact lies hitDepth below it.
	/// </summary>
	public static WheelCollider Wheel(float x, float hitDepth)
	{
		WheelCollider wheel = new GameObject("Wheel").AddComponent<WheelCollider>();
		wheel.transform.position = new Vector3(x, 0.5f, 0f);
		wheel.radius = 0.3f;
		wheel.suspensionDistance = 0.4f;
		wheel.contact = new WheelHit { point = new Vector3(x, 0.5f - hitDepth, 0f) };
		return wheel;
	}
}
