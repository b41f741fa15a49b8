/*
 * xUnit tests that build a piece and advance the static frame clock in 0.1-second steps. They
 * check when the smoke child is detached and the piece destroyed, that the rotation changes, and
 * how the position drifts.
 */
using UnityEngine;
using Xunit;

public class ScriptTests
{
	/// <summary>
	/// xUnit creates a new instance for each test, so each test gets its own piece. Component.all
	/// and Time.time are static, so pieces from earlier tests are still stepped.
	/// </summary>
	Transform piece = Program.Piece();

	static void Frames(int count)
	{
		while (count-- > 0)
			MonoBehaviour.Frame(0.1f);
	}

	[Fact]
	public void GravityFreesSmokeThenDestroys()
	{
		var smoke = piece.Find("Smoke");
		Frames(5);
		Assert.True(smoke.parent == piece && piece.GetComponent<Rigidbody>().drag == 0);
		Frames(2);
		Assert.True(smoke.parent == null && !smoke.GetComponent<ParticleEmitter>().emit);
		Frames(20);
		Assert.True(!Component.all.Contains(piece) && Component.all.Contains(smoke));
	}

	[Fact]
	public void RandomRotationTurns()
	{
		Frames(1);
		Assert.False(piece.rotation.IsIdentity);
	}

	[Fact]
	public void RandomvelocityDrifts()
	{
		piece.GetComponent<Randomvelocity>().useYrandom = false;
		Frames(3);
		Assert.Equal(Vector3.Zero, piece.position);
		Frames(3);
		Assert.True(piece.position.X != 0 && piece.position.Y == 0);
	}
}
