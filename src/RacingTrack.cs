/*
 * Spawns the player's car when the track scene wakes: it reads selectedPlayerCar from the
 * BrainScript found by type and instantiates the matching CAR1 to CAR8 prefab at (xpos1, ypos1,
 * zpos1) with no rotation. Values outside 1 to 8 spawn no car.
 */
using System;
using UnityEngine;
public class RacingTrack : MonoBehaviour
{
	[NonSerialized]
	private BrainScript theBrain;
	public Transform CAR1;
	public Transform CAR2;
	public Transform CAR3;
	public Transform CAR4;
	public Transform CAR5;
	public Transform CAR6;
	public Transform CAR7;
	public Transform CAR8;
	public float xpos1;
	public float ypos1;
	public float zpos1;
	public virtual void Awake()
	{
		// FindObjectOfType returns null when no BrainScript exists, and the reads below would then
		// throw, so one must already be in the scene before this Awake runs.
		theBrain = (BrainScript)UnityEngine.Object.FindObjectOfType(typeof(BrainScript));
		if ((theBrain.selectedPlayerCar == 1))
		{
			UnityEngine.Object.Instantiate(CAR1, new Vector3(xpos1, ypos1, zpos1), Quaternion.identity);
		}
		if ((theBrain.selectedPlayerCar == 2))
		{
			UnityEngine.Object.Instantiate(CAR2, new Vector3(xpos1, ypos1, zpos1), Quaternion.identity);
		}
		if ((theBrain.selectedPlayerCar == 3))
		{
			UnityEngine.Object.Instantiate(CAR3, new Vector3(xpos1, ypos1, zpos1), Quaternion.identity);
		}
		if ((theBrain.selectedPlayerCar == 4))
		{
			UnityEngine.Object.Instantiate(CAR4, new Vector3(xpos1, ypos1, zpos1), Quaternion.identity);
		}
		if ((theBrain.selectedPlayerCar == 5))
		{
			UnityEngine.Object.Instantiate(CAR5, new Vector3(xpos1, ypos1, zpos1), Quaternion.identity);
		}
		if ((theBrain.selectedPlayerCar == 6))
		{
			UnityEngine.Object.Instantiate(CAR6, new Vector3(xpos1, ypos1, zpos1), Quaternion.identity);
		}
		// Car 7 is set by SpecialCarMenu and car 8 by SecretCarMenu; CarSelection sets 1 to 6.
		if ((theBrain.selectedPlayerCar == 7))
		{
			UnityEngine.Object.Instantiate(CAR7, new Vector3(xpos1, ypos1, zpos1), Quaternion.identity);
		}
		if ((theBrain.selectedPlayerCar == 8))
		{
			UnityEngine.Object.Instantiate(CAR8, new Vector3(xpos1, ypos1, zpos1), Quaternion.identity);
		}
	}

	public virtual void Main()
	{
	}

}
