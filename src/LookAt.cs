using UnityEngine;

/// <summary>
/// Put on the camera: sends the look messages to the object it looks at.
/// </summary>
public class LookAt : MonoBehaviour
{
	GameObject lookedAt;
	
	//cast a ray each frame
	void Update()
	{
		GameObject looking = Physics.Raycast(transform.position, transform.forward, out RaycastHit hit) ? hit.collider.gameObject : null;
		if (looking != lookedAt && lookedAt != null)
			lookedAt.SendMessage("LookAtExit", null, SendMessageOptions.DontRequireReceiver);
		if (looking != lookedAt && looking != null)
			looking.SendMessage("LookAtEnter", null, SendMessageOptions.DontRequireReceiver);
		lookedAt = looking;
		if (looking != null)
			looking.SendMessage("LookAtStay", hit.point - transform.position, SendMessageOptions.DontRequireReceiver);
	}
}
