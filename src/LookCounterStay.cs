/*
 * Resets the inherited counter when the look ends, and counts each LookAtStay call that passes the
 * optional direction and distance filters.
 */
using UnityEngine;

public class LookCounterStay : BaseCounterStay
{
	public bool requireDirection = false;
	public Vector3 requiredDirection;
	public float directionSensitivity;
	public bool requireDistance = false;
	public float requiredDistance;
	
	//on looking away to reset
	void LookAtExit()
	{
		this.Reset();
	}

	//while still looking to count
	void LookAtStay(Vector3 pathVector)
	{
		if (debugLog)
			Debug.DrawLine(transform.position, requiredDirection, Color.green);
		if (debugLog)
			Debug.Log("LookAt dist: " + (requiredDirection - pathVector) + " - LookAt dir: " + pathVector + ", precision: " + (requiredDirection - pathVector).magnitude);
		
		// For example, a requiredDirection of (0,0,1) and a pathVector of (0,0,0.8) differ by 0.2,
		// which passes when directionSensitivity is 0.2 or more.
		if (requireDirection) 
			if ((requiredDirection - pathVector).magnitude > directionSensitivity)
				return;
		
		if (requireDistance && pathVector.magnitude > requiredDistance)
			return;
		
		this.Count();
	}
}
