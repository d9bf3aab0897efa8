using UnityEngine;
/// <summary>
/// The race's mission; pick-ups add to its timer.
/// </summary>
public class mission : MonoBehaviour
{
	public float myTimer;
	public virtual void Main()
	{
	}

}
