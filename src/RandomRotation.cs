/*
 * Gives the object a uniformly random orientation once, when it starts.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class RandomRotation : MonoBehaviour
{
	public RandomRotation()
	{
	}

	public virtual void Start()
	{
		transform.rotation = UnityEngine.Random.rotation;
	}

	public virtual void Main()
	{
	}
}
