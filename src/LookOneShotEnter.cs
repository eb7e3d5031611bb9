using UnityEngine;

/// <summary>
/// Sends the event on every look start, since nothing here disables it.
/// </summary>
public class LookOneShotEnter : MonoBehaviour {
	
	//on enter to enable
	void LookAtEnter()
	{
		gameObject.SendMessage("Event", -1);
	}
}
