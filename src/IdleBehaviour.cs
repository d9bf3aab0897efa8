/*
 * Empty component whose Start, Update and Main hooks do nothing.
 */
using UnityEngine;
public class IdleBehaviour : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}

}
