using UnityEngine;

/// <summary>
/// Counts whenever a look begins on this object.
/// </summary>
public class LookCounterEnter : BaseCounter
{
	//on enter to count
	void LookAtEnter()
	{
		this.Count();
	}
}
