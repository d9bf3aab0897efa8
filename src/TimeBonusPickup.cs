/*
 * When a collider whose object is named "timeplus" enters this trigger, adds timeplus to the
 * mission's myTimer and destroys this pickup, so it pays once.
 */
using System;
using UnityEngine;
public class TimeBonusPickup : MonoBehaviour
{
	[NonSerialized]
	private mission theMission;
	public int timeplus;
	public virtual void Awake()
	{
		theMission = (mission)UnityEngine.Object.FindObjectOfType(typeof(mission));
	}

	public virtual void OnTriggerEnter( Collider other)
	{
		if ((other.gameObject.name == "timeplus"))
		{
			theMission.myTimer = (theMission.myTimer + timeplus);
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}

}
