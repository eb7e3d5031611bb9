using UnityEngine;

/// <summary>
/// Add this script to a GameObject, and whenever it gets hit with a force greater than the required force, it will be destroyed.
/// </summary>
public class Breakable : MonoBehaviour
{
    public float requiredForce;
    public SoundPrefab breakSound;
    public SoundPrefab.Materials material;

	void OnCollisionEnter (Collision other)
	{
		// Momentum of the hitting body, so a 2 kg body at 3 m/s gives 6 and breaks anything
		// needing 6 or less.
		if (other.rigidbody != null && (other.rigidbody.velocity * other.rigidbody.mass).magnitude >= requiredForce)
		{
			SFXMaster.CreateFromPrefab(breakSound, this.transform.position, material);
			Destroy(gameObject);
		}
	}
}
