// Stands in for the Unity engine, which isn't included: it renders and simulates nothing. The
// live scene is a plain list of game objects, so the scripts' own code can run and a host (the
// example or a test) can see what they did.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Base of everything a scene holds.
	/// </summary>
	public class Object
	{
		public string name;

		/// <summary>
		/// The first live component of that type, or null.
		/// </summary>
		public static Object FindObjectOfType(Type type)
		{
			foreach (GameObject gameObject in GameObject.live)
			{
				Component component = gameObject.GetComponent(type);
				if (component != null)
				{
					return component;
				}
			}
			return null;
		}

		/// <summary>
		/// Makes a new live game object with copies of the original's components, named as Unity
		/// names clones, at that position; returns the copy of what was given.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			GameObject clone = new GameObject(source.name + "(Clone)");
			foreach (Component component in source.components)
			{
				if (!(component is Transform))
				{
					clone.Add((Component)component.MemberwiseClone());
				}
			}
			clone.transform.localScale = source.transform.localScale;
			clone.transform.position = position;
			return original is GameObject ? clone : clone.GetComponent(original.GetType());
		}

		/// <summary>
		/// Takes a game object, with its components, out of the live scene.
		/// </summary>
		public static void Destroy(Object obj)
		{
			GameObject.live.Remove(obj as GameObject);
		}

		/// <summary>
		/// Marks the target's game object to be kept when a level loads.
		/// </summary>
		public static void DontDestroyOnLoad(Object target)
		{
			(target as GameObject ?? ((Component)target).gameObject).kept = true;
		}
	}

	public class GameObject : Object
	{
		/// <summary>
		/// The live scene, in the order the objects were made; a host reads it to see what is there.
		/// </summary>
		public static readonly List<GameObject> live = new List<GameObject>();
		public Transform transform;
		internal readonly List<Component> components = new List<Component>();
		internal bool kept;

		/// <summary>
		/// A new game object is live and has a Transform.
		/// </summary>
		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			live.Add(this);
		}

		/// <summary>
		/// Links a new component to this object. No Awake is called: a host sets the public fields
		/// first, as a scene's saved values come before Awake, then calls the lifecycle methods.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			Add(component);
			return component;
		}

		internal void Add(Component component)
		{
			component.gameObject = this;
			components.Add(component);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		internal Component GetComponent(Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public Rigidbody rigidbody
		{
			get { return gameObject.GetComponent<Rigidbody>(); }
		}

		public GUITexture guiTexture
		{
			get { return gameObject.GetComponent<GUITexture>(); }
		}
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
	}

	/// <summary>
	/// No rotation or scale is applied to points: up is always (0,1,0).
	/// </summary>
	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3(1f, 1f, 1f);

		public Vector3 up
		{
			get { return new Vector3(0f, 1f, 0f); }
		}

		public Vector3 InverseTransformPoint(Vector3 point)
		{
			return point - position;
		}
	}

	/// <summary>
	/// Keeps each force it is given for a host to read; there is no physics step.
	/// </summary>
	public class Rigidbody : Component
	{
		public readonly List<(Vector3 force, Vector3 position)> forces = new List<(Vector3, Vector3)>();

		public void AddForceAtPosition(Vector3 force, Vector3 position)
		{
			forces.Add((force, position));
		}
	}

	public class Collider : Component
	{
	}

	public struct WheelHit
	{
		public Vector3 point;
	}

	public class WheelCollider : Collider
	{
		public float radius;
		public float suspensionDistance;
		/// <summary>
		/// The ground contact a host gives the wheel; none means it is in the air.
		/// </summary>
		public WheelHit? contact;

		public bool GetGroundHit(out WheelHit hit)
		{
			hit = contact ?? new WheelHit();
			return contact.HasValue;
		}
	}

	public class GUITexture : Behaviour
	{
		public Rect pixelInset;
	}
}
