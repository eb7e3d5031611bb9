// Plays the engine's part in a small scene, as the tests do.
using UnityEngine;

// All Scene calls share GameObject.live and EventPrinter.got, so Find and Raycast in later calls
// also see objects made by earlier calls.
Scene.Area("Player", "Player");
Scene.Statue(0.5f, 90);
Scene.Vase(3);
Scene.Look(new Vector3(0, 0, 19), 20);

public static class Scene
{
	/// <summary>
	/// Each tag becomes a new visitor sending one enter, four stays and one exit; the four stays go
	/// one past the stay counter's requiredCount of 3.
	/// </summary>
	public static void Area(params string[] tags)
	{
		GameObject area = new GameObject("Area");
		area.AddComponent<AreaCounterEnter>().requiredCount = 2;
		area.AddComponent<AreaCounterExit>().requiredCount = 2;
		area.AddComponent<AreaCounterStay>().requiredCount = 3;
		area.AddComponent<AreaOneShotEnter>();
		area.AddComponent<AreaOneShotExit>();
		area.AddComponent<EventPrinter>();
		foreach (string tag in tags)
		{
			Collider visitor = new GameObject(tag) { tag = tag }.AddComponent<Collider>();
			area.SendMessage("OnTriggerEnter", visitor);
			for (int step = 0; step < 4; step++)
				area.SendMessage("OnTriggerStay", visitor);
			area.SendMessage("OnTriggerExit", visitor);
		}
	}

	public static void Statue(float offset, float yaw)
	{
		CorrectPosition statue = new GameObject("Statue").AddComponent<CorrectPosition>();
		statue.debugLog = statue.useTargetPosition = statue.useTargetAngle = true;
		statue.positionTarget = new Vector3(0, 0, 5);
		statue.angleTarget = new Vector3(0, 90, 0);
		statue.gameObject.AddComponent<EventPrinter>();
		statue.gameObject.SendMessage("Start");
		statue.gameObject.SendMessage("OnDrawGizmosSelected");
		// Set after Start: the tests expect arrival at offset 0.5 with yaw 90, but not at offset 2
		// or at yaw 85.
		statue.transform.position = new Vector3(offset, 0, 5);
		statue.transform.eulerAngles = new Vector3(0, yaw, 0);
		GameObject target = GameObject.Find("TargetLocation - Statue");
		Collider statueCollider = statue.gameObject.AddComponent<Collider>();
		// A stray exit and another object's enter come before the statue's own enter and exit; on
		// arrival the tests expect only true, then false.
		target.SendMessage("OnTriggerExit", statueCollider);
		target.SendMessage("OnTriggerEnter", new GameObject("Ball").AddComponent<Collider>());
		target.SendMessage("OnTriggerEnter", statueCollider);
		target.SendMessage("OnTriggerExit", statueCollider);
	}

	public static void Vase(float speed)
	{
		SoundPrefab breakSound = new GameObject("Break Sound").AddComponent<SoundPrefab>();
		breakSound.clips = new[] { new AudioClip { name = "wood" }, new AudioClip { name = "glass" } };
		Breakable vase = new GameObject("Vase").AddComponent<Breakable>();
		vase.transform.position = new Vector3(1, 2, 3);
		vase.requiredForce = 6;
		vase.breakSound = breakSound;
		// Glass is the second Materials value, so SFXMaster's clips[(int)material] picks the clip
		// named glass.
		vase.material = SoundPrefab.Materials.Glass;
		// the floor has no rigidbody
		vase.gameObject.SendMessage("OnCollisionEnter", new Collision());
		Rigidbody ball = new GameObject("Ball").AddComponent<Rigidbody>();
		ball.mass = 2;
		ball.velocity = new Vector3(0, 0, speed);
		// The tests expect a break, with the vase gone from Find, at speed 3 but not at speed 2.
		vase.gameObject.SendMessage("OnCollisionEnter", new Collision { rigidbody = ball });
	}

	// the camera looks at the painting for two frames, two, then three
	public static void Look(Vector3 requiredDirection, float requiredDistance)
	{
		GameObject painting = new GameObject("Painting");
		painting.transform.position = new Vector3(0, 0, 10);
		painting.AddComponent<SphereCollider>().radius = 1;
		painting.AddComponent<LookCounterEnter>().requiredCount = 2;
		painting.AddComponent<LookCounterExit>().requiredCount = 2;
		LookCounterStay stay = painting.AddComponent<LookCounterStay>();
		stay.requiredCount = 3;
		stay.requireDirection = stay.requireDistance = true;
		stay.requiredDirection = requiredDirection;
		stay.directionSensitivity = 1;
		stay.requiredDistance = requiredDistance;
		painting.AddComponent<LookOneShotEnter>();
		painting.AddComponent<LookOneShotExit>();
		painting.AddComponent<EventPrinter>();
		GameObject camera = new GameObject("Camera");
		camera.AddComponent<LookAt>();
		camera.transform.position = new Vector3(0, 0, -10);
		// Yaw 0 casts along +z into the painting's sphere at z 9, so LookAtStay gets (0, 0, 19),
		// of length 19; yaw 180 hits nothing and ends a look. The tests expect the stay count for
		// distance 20, but not for 18 or for direction (0, 0, -19).
		foreach (float yaw in new float[] { 0, 0, 180, 0, 0, 180, 0, 0, 0, 180 })
		{
			camera.transform.eulerAngles = new Vector3(0, yaw, 0);
			camera.SendMessage("Update");
		}
	}
}

public class EventPrinter : MonoBehaviour
{
	/// <summary>
	/// Static, so events from every object gather here in send order; the tests clear it first.
	/// </summary>
	public static List<object> got = new();

	void Event(object value)
	{
		got.Add(value);
		Debug.Log(name + ": Event(" + value + ")");
	}
}
