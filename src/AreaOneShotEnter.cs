using UnityEngine;

public class AreaOneShotEnter : MonoBehaviour
{
	public string triggerTag = "Player";
	
	//on trigger to fire the event once
	void OnTriggerEnter(Collider other)
	{
		// Clearing enabled makes this fire only once, since later entries fail the check.
		if (enabled && other.tag == triggerTag)
		{
			enabled = false;
			gameObject.SendMessage("Event", -1);
		}
	}
}
