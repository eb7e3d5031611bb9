using UnityEngine;

/// <summary>
/// Counts whenever a look at this object ends.
/// </summary>
public class LookCounterExit : BaseCounter
{
	//on exit to count
	void LookAtExit()
	{
		this.Count();
	}
}
