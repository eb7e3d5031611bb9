using UnityEngine;

public class TargetLocation : MonoBehaviour
{
	public GameObject actor;
	
	//on the actor entering the target
	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject == actor)
			actor.SendMessage("TargetLocationReached");
	}
	
	//on the actor leaving the target
	void OnTriggerExit(Collider other)
	{
		if (other.gameObject == actor)
			actor.SendMessage("TargetLocationLeft");
	}
}
