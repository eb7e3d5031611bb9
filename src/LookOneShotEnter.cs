using UnityEngine;

/// <summary>
/// Sends the event on the first look start only.
/// </summary>
public class LookOneShotEnter : MonoBehaviour {
	
	//on enter to enable
	void LookAtEnter()
	{
		if (enabled)
		{
			enabled = false;
			gameObject.SendMessage("Event", -1);
		}
	}
}
