using UnityEngine;

// this is the script that should be attached to 
//the chassis
public class Antiroll_Bar : MonoBehaviour {
	
	public WheelCollider WheelL;		// this is the left wheel collider
	public WheelCollider WheelR;		// this is the right wheel collider
	public float AntiRoll;		// this is the antiroll. High values means you won't flip!


	public Antiroll_Bar ()
	{
		AntiRoll = 5000f;
	}

	public virtual void Update()
	{
	}

	/// <summary>
	/// Runs in FixedUpdate so the forces match the physics step.
	/// </summary>
	public virtual void FixedUpdate()
	{
		WheelHit _Hit;
		// 1 means fully extended; a wheel off the ground keeps this value.
		float _LeftTravel = 1.0f;
		float _RightTravel = 1.0f;
		
		bool _LeftGround = WheelL.GetGroundHit(out _Hit);
		if (_LeftGround)
		{
			// Fraction of suspension travel used: hit depth below the wheel minus its radius, over
			// suspensionDistance. E.g. hit 0.5 below, radius 0.3, distance 0.4 gives 0.5.
			_LeftTravel = (-WheelL.transform.InverseTransformPoint(_Hit.point).y - WheelL.radius) / WheelL.suspensionDistance;
		}
		
		bool _RightGround = WheelR.GetGroundHit(out _Hit);
		if (_RightGround)
		{
			_RightTravel = (-WheelR.transform.InverseTransformPoint(_Hit.point).y - WheelR.radius) / WheelR.suspensionDistance;
		}
		
		// Equal travel gives zero force. E.g. 0.5 vs 0.3 with AntiRoll 5000 gives 1000, pushing
		// the left wheel down and the right one up.
		float _Roll = (_LeftTravel - _RightTravel) * AntiRoll;
		// Force is applied only at grounded wheels, so an airborne wheel is not pushed.
		if (_LeftGround)
		{
			rigidbody.AddForceAtPosition(WheelL.transform.up * -_Roll, WheelL.transform.position);
		}
		if (_RightGround)
		{
			rigidbody.AddForceAtPosition(WheelR.transform.up * _Roll, WheelR.transform.position);
		}
	}

	public virtual void Main()
	{
	}

}
