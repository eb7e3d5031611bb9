using UnityEngine;

/// <summary>
/// Sends the event on every look end, with no once-only guard.
/// </summary>
public class LookOneShotExit : MonoBehaviour {
	
	//on exit to enable
	void LookAtExit()
	{
		gameObject.SendMessage("Event", -1);
	}
}
