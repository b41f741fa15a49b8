/*
 * Builds a piece carrying a rigidbody, a renderer, a child smoke emitter and Gravity,
 * RandomRotation and Randomvelocity scripts. It then steps 0.1-second frames, printing time,
 * position, rotation and the tint's red channel, until the piece is destroyed.
 */
using UnityEngine;

public class Program
{
	public static Transform Piece()
	{
		var piece = new GameObject("Piece");
		piece.AddComponent<Rigidbody>();
		piece.AddComponent<Renderer>();
		new GameObject("Smoke").AddComponent<ParticleEmitter>().transform.parent = piece.transform;
		piece.AddComponent<Gravity>().time = 0.5f;
		piece.AddComponent<RandomRotation>();
		piece.AddComponent<Randomvelocity>().speed = 2;
		return piece.transform;
	}

	public static void Main()
	{
		var piece = Piece();
		// A tint colour that was never set reads as the default Color, so it prints 0.
		var material = piece.GetComponent<Renderer>().material;
		while (Component.all.Contains(piece))
		{
			MonoBehaviour.Frame(0.1f);
			Console.WriteLine($"{Time.time:0.0} {piece.position} {piece.rotation} {material.GetColor("_TintColor").r}");
		}
	}
}
