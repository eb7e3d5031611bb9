using UnityEngine;

public class AreaOneShotExit : MonoBehaviour
{
	public string triggerTag = "Player";
	
	//on trigger to fire the event once
	void OnTriggerExit(Collider other)
	{
		// Clearing enabled means later exits never send the event again.
		if (enabled && other.tag == triggerTag)
		{
			enabled = false;
			gameObject.SendMessage("Event", -1);
		}
	}
}
