using UnityEngine;

/// <summary>
/// Counts each time a collider with the matching tag enters the trigger.
/// </summary>
public class AreaCounterEnter : BaseCounter
{
	public string triggerTag = "Player";
	
	//on trigger to count
	void OnTriggerEnter(Collider other)
	{
		if (other.tag == triggerTag)
			this.Count();
	}
}
