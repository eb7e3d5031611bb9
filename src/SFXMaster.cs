/*
 * Spawns an object named after the prefab at a position and plays the clip that the material's
 * enum value indexes.
 */
using UnityEngine;

public static class SFXMaster
{
	//play the prefab's clip for the material
	public static void CreateFromPrefab(SoundPrefab prefab, Vector3 position, SoundPrefab.Materials material)
	{
		GameObject sound = new GameObject(prefab.name);
		sound.transform.position = position;
		AudioSource source = sound.AddComponent<AudioSource>();
		source.clip = prefab.clips[(int)material];
		source.Play();
	}
}
