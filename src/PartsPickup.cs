using System;
using UnityEngine;
/// <summary>
/// Holds part counters and a mission reference; its trigger handler does nothing.
/// </summary>
public class PartsPickup : MonoBehaviour
{
	[NonSerialized]
	private mission theMission;
	public int partsfinded;
	public int partsneed;
	public int starpart;
	/// <summary>
	/// The mission object is looked up once and kept in theMission.
	/// </summary>
	public virtual void Awake()
	{
		theMission = (mission)UnityEngine.Object.FindObjectOfType(typeof(mission));
	}

	public virtual void OnTriggerEnter( Collider other)
	{
	}

	public virtual void Main()
	{
	}

}
