/*
 * Pushes the rigidbody vertically by force every frame. Start sets the tint and waits time
 * seconds, then sets startDrag, detaches the Smoke child and stops its emission. From then on,
 * Update fades the tint toward black, adds drag and lowers force until it destroys the object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public partial class Gravity : MonoBehaviour
{
	public bool useColors, startDrag;
	public float addForceAmount, force, time;
	public Color col, colBackup;

	public Gravity()
	{
		useColors = true;
		addForceAmount = 10;
		col = Color.white;
	}

	public virtual void Update()
	{
		if (GetComponent<Rigidbody>())
			GetComponent<Rigidbody>().AddForce(0, force, 0);
		if (startDrag)
		{
			GetComponent<Renderer>().material.SetColor("_TintColor", Color.Lerp(GetComponent<Renderer>().material.GetColor("_TintColor"), Color.black, Time.deltaTime * 3.5f));
			// Drag and force change by a fixed amount each frame, not scaled by deltaTime, so
			// these rates depend on frame rate.
			GetComponent<Rigidbody>().drag += 0.15f;
			force -= addForceAmount;

			// Only the red channel is tested, so the object is destroyed once red falls to 0.01 or
			// below.
			if (!(GetComponent<Renderer>().material.GetColor("_TintColor").r > 0.01f))
				UnityEngine.Object.Destroy(gameObject);
		}
	}

	public virtual IEnumerator Start()
	{
		if (useColors)
		{
			colBackup = col;
			GetComponent<Renderer>().material.SetColor("_TintColor", col);
		}
		yield return new WaitForSeconds(time);

		startDrag = true;
		Transform smoke = transform.Find("Smoke");
		smoke.parent = null;
		smoke.GetComponent<ParticleEmitter>().emit = false;
	}

	public virtual void Main()
	{
	}
}
