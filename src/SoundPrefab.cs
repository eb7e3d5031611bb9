using UnityEngine;

public class SoundPrefab : MonoBehaviour
{
	public enum Materials { Wood, Glass, Metal, Stone }
	//a clip for each material, in their order
	public AudioClip[] clips;
}
