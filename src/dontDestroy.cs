/*
 * Passing the component still keeps its whole GameObject across scene loads.
 */
using System;
using UnityEngine;
public class dontDestroy : MonoBehaviour
{
	public virtual void Awake()
	{
		UnityEngine.Object.DontDestroyOnLoad(this);
	}

	public virtual void Main()
	{
	}

}
