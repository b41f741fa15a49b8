/*
 * Moves the object by a random per-axis velocity within the range minus speed to speed. It picks a
 * new velocity every 0.3 seconds, after a first 0.3-second delay.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public partial class Randomvelocity : MonoBehaviour
{
	public bool useYrandom;
	public float speed, randomx, randomy, randomz;

	public Randomvelocity()
	{
		useYrandom = true;
	}

	public virtual void Start()
	{
		InvokeRepeating("NewDir", 0.3f, 0.3f);
	}

	public virtual void NewDir()
	{
		randomx = UnityEngine.Random.Range(-speed, speed);
		// When this is off, randomy keeps its last value, which is zero unless it is set
		// elsewhere.
		if (useYrandom)
			randomy = UnityEngine.Random.Range(-speed, speed);
		randomz = UnityEngine.Random.Range(-speed, speed);
	}

	public virtual void Update()
	{
		transform.Translate(new Vector3(randomx, randomy, randomz) * Time.deltaTime);
	}

	public virtual void Main()
	{
	}
}
