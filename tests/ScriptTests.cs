using UnityEngine;
using Xunit;

// One class, so that tests sharing the scene never run in parallel.
public class ScriptTests
{
	public ScriptTests()
	{
		GameObject.live.Clear();
		EventPrinter.got.Clear();
	}

	[Fact]
	public void AreaScriptsCountAndFireOnceForTheTaggedCollider()
	{
		Scene.Area("Untagged", "Player", "Player", "Player");
		// visit by visit: the one-shots around the stay count, then the enter and exit counts
		Assert.Equal(new object[] { -1, 3, -1, 2, 3, 2, 3 }, EventPrinter.got);
	}

	[Theory]
	[InlineData(3, true)]
	[InlineData(2, false)]
	public void BreakableBreaksWithItsSoundOnlyWhenHitHardEnough(float speed, bool breaks)
	{
		StringWriter output = new();
		Console.SetOut(output);
		Scene.Vase(speed);
		Assert.Equal(breaks, GameObject.Find("Vase") == null);
		Assert.Equal(breaks, output.ToString().Contains("Play glass at (1, 2, 3)"));
	}

	[Theory]
	[InlineData(0.5f, 90, true)]
	[InlineData(2, 90, false)]
	[InlineData(0.5f, 85, false)]
	public void CorrectPositionReportsArrivalWithinTolerancesAndLeavingAfterIt(float offset, float yaw, bool arrives)
	{
		Scene.Statue(offset, yaw);
		Assert.Equal(arrives ? new object[] { true, false } : new object[0], EventPrinter.got);
	}

	[Theory]
	[InlineData(19, 20, true)]
	[InlineData(-19, 20, false)]
	[InlineData(19, 18, false)]
	public void LookScriptsCountAndFireOnceThroughTheIgnoreRaycastLayer(float directionZ, float distance, bool stayCounts)
	{
		// its target, on Ignore Raycast, is in the camera's way
		Scene.Statue(2, 90);
		Scene.Look(new Vector3(0, 0, directionZ), distance);
		// the one-shots, the enter and exit counts of look 2, the stay count of look 3
		Assert.Equal(stayCounts ? new object[] { -1, -1, 2, 2, 3 } : new object[] { -1, -1, 2, 2 }, EventPrinter.got);
	}
}
