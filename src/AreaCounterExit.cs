using UnityEngine;

/// <summary>
/// Counts each time a collider with the matching tag leaves the trigger.
/// </summary>
public class AreaCounterExit : BaseCounter
{
	public string triggerTag = "Player";
	
	//on trigger to count
	void OnTriggerExit(Collider other)
	{
		if (other.tag == triggerTag)
			this.Count();
	}
}
