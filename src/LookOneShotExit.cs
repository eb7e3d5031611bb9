using UnityEngine;

/// <summary>
/// Sends the event on the first look end only.
/// </summary>
public class LookOneShotExit : MonoBehaviour {
	
	//on exit to enable
	void LookAtExit()
	{
		if (enabled)
		{
			enabled = false;
			gameObject.SendMessage("Event", -1);
		}
	}
}
