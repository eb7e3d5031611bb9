using UnityEngine;

/// <summary>
/// Counts every physics step a tagged collider stays inside, and resets once it leaves.
/// </summary>
public class AreaCounterStay : BaseCounterStay
{
	public string triggerTag = "Player";

	//on leaving the trigger to reset
	void OnTriggerExit(Collider other)
	{
		if (other.tag == triggerTag)
			this.Reset();
	}
	
	//on trigger and still inside to count
	void OnTriggerStay(Collider other)
	{
		if (other.tag == triggerTag)
			this.Count();
	}
}
