/*
 * Checks whether this object has reached a target position and/or rotation and reports the result
 * as an Event message on its own GameObject. Start places a trigger sphere object holding
 * TargetLocation, whose actor is this object. TargetLocationReached tests the tolerances and sends
 * Event(true); TargetLocationLeft sends Event(false) only after a satisfied check.
 */
using UnityEngine;

public class CorrectPosition : MonoBehaviour
{
	public bool debugLog = false;
	
	public float    positionExactness = 1f;
	public float    angleExactness = 1f;
	
	public float	maxVelocity;
	
	public bool		useTargetPosition;
	public Vector3	positionTarget;
	bool			positionSatisfied = false;

	public bool		useTargetAngle;
	public Vector3	angleTarget;
	bool			angleSatisfied = false;
	
	bool			fullySatisfied = false;
	
	void Start ()
	{
		GameObject temp = new GameObject ("TargetLocation - " + name);
		TargetLocation script = temp.AddComponent<TargetLocation>();
		
		SphereCollider target = temp.AddComponent<SphereCollider>();
		script.actor = gameObject;
		target.isTrigger = true;
		target.transform.position = positionTarget;
		target.center = Vector3.zero;
		// The trigger radius equals positionExactness, the same limit the position check uses.
		target.radius = positionExactness;
		target.gameObject.layer = LayerMask.NameToLayer ("Ignore Raycast");
	}
	
	void TargetLocationReached ()
	{
		// Euler angles are compared component by component; e.g. a target of (0,90,0) against a
		// current (0,89.5,0) differs by 0.5, which is under the default exactness of 1.
		if (useTargetAngle)
			angleSatisfied = (angleTarget - transform.eulerAngles).magnitude < angleExactness;
		if (useTargetPosition)
			positionSatisfied = (positionTarget - transform.position).magnitude < positionExactness;

		if (debugLog)
			Debug.Log ("CorrectPosition: " + (useTargetPosition ? (positionTarget - transform.position).magnitude + " posdiff, " : string.Empty) + (useTargetAngle ? (angleTarget - transform.eulerAngles).magnitude + " anglediff" : string.Empty));
		// A criterion that is not in use counts as met, so with neither in use every reach sends
		// Event(true).
		if (angleSatisfied || !useTargetAngle)
		if (positionSatisfied || !useTargetPosition)
		{
			fullySatisfied = true;
			gameObject.SendMessage("Event", true, SendMessageOptions.DontRequireReceiver);
		}
	}
	
	void TargetLocationLeft ()
	{
		if (fullySatisfied)
		{
			fullySatisfied = false;
			gameObject.SendMessage("Event", false, SendMessageOptions.DontRequireReceiver);
		}
	}
	
	void OnDrawGizmosSelected()
	{
        if (useTargetPosition)
            Gizmos.DrawWireSphere(positionTarget, positionExactness);
		if (useTargetAngle)
			Gizmos.DrawRay (useTargetPosition ? positionTarget : transform.position, angleTarget);
    }
}
