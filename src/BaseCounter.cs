using UnityEngine;

public class BaseCounter : MonoBehaviour
{
	public bool debugLog = false;
	public int requiredCount = 1;
	protected int count = 0;
	
	//count one and fire the event at the required count
	protected void Count()
	{
		count++;
		if (debugLog)
			Debug.Log(name + " count: " + count);
		if (count == requiredCount)
			gameObject.SendMessage("Event", count);
	}
}
