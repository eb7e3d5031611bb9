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
}
