// A plain stand-in for the Unity engine: only what this project calls.
using System.Reflection;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	/// <summary>
	/// Equality here is exact, while Unity's Vector3 == allows a tiny difference.
	/// </summary>
	public record struct Vector3(float x, float y, float z)
	{
		public static Vector3 zero => default;
		public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
		public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
		public override string ToString() => $"({x}, {y}, {z})";
	}

	public enum Color { green }

	/// <summary>
	/// Removes the object from live at once, unlike Unity, which destroys at the end of the frame;
	/// a component passed here stays in place, where Unity would remove it.
	/// </summary>
	public class Object { public static void Destroy(Object obj) => GameObject.live.Remove(obj as GameObject); }

	public class GameObject : Object
	{
		public static readonly List<GameObject> live = new();
		internal readonly List<Component> components = new();
		public string name, tag = "Untagged";
		public int layer;
		public readonly Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			live.Add(this);
		}

		public static GameObject Find(string name) => live.Find(g => g.name == name);

		/// <summary>
		/// No Awake or Start runs here, unlike Unity, so Scene sends Start itself.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		// on every MonoBehaviour, disabled ones too
		public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			bool received = false;
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>())
			{
				MethodInfo method = behaviour.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
				method?.Invoke(behaviour, method.GetParameters().Length == 0 ? null : new[] { value });
				received |= method != null;
			}
			if (!received && options == SendMessageOptions.RequireReceiver)
				Console.Error.WriteLine($"SendMessage {methodName} has no receiver!");
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public string name => gameObject.name;
	}

	public class Behaviour : Component { public bool enabled = true; }
	public class MonoBehaviour : Behaviour { }
	public class Collider : Component { }
	public class SphereCollider : Collider { public bool isTrigger; public Vector3 center; public float radius = 0.5f; }
	public class Rigidbody : Component { public Vector3 velocity; public float mass = 1; }
	public class Collision { public Rigidbody rigidbody; }
	public class AudioClip { public string name; }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		/// <summary>
		/// Only logs the clip and position, unlike Unity, which plays the sound.
		/// </summary>
		public void Play() => Debug.Log($"Play {clip.name} at {transform.position}");
	}

	public class Transform : Component
	{
		public Vector3 position, eulerAngles;

		// looks along +z, turned about x, then y
		public Vector3 forward => Turned(eulerAngles.x * MathF.PI / 180, eulerAngles.y * MathF.PI / 180);

		static Vector3 Turned(float x, float y) => new(MathF.Cos(x) * MathF.Sin(y), -MathF.Sin(x), MathF.Cos(x) * MathF.Cos(y));
	}

	public struct RaycastHit { public Vector3 point; public float distance; public Collider collider; }

	public static class Physics
	{
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit)
		{
			hit = default;
			direction *= 1 / direction.magnitude;
			foreach (GameObject g in GameObject.live.Where(g => g.layer != LayerMask.NameToLayer("Ignore Raycast")))
				foreach (SphereCollider sphere in g.components.OfType<SphereCollider>())
				{
					Vector3 toCenter = g.transform.position + sphere.center - origin;
					float along = toCenter.x * direction.x + toCenter.y * direction.y + toCenter.z * direction.z;
					float distance = along - MathF.Sqrt(sphere.radius * sphere.radius - toCenter.magnitude * toCenter.magnitude + along * along);
					if (distance >= 0 && (hit.collider == null || distance < hit.distance))
						hit = new RaycastHit { point = origin + direction * distance, distance = distance, collider = sphere };
				}
			return hit.collider != null;
		}
	}

	public static class LayerMask
	{
		public static int NameToLayer(string layerName) => Array.IndexOf(new[] { "Default", "TransparentFX", "Ignore Raycast" }, layerName);
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
		public static void DrawLine(Vector3 start, Vector3 end, Color color) => Log($"DrawLine {start} {end} {color}");
	}

	public static class Gizmos
	{
		public static void DrawWireSphere(Vector3 center, float radius) => Debug.Log($"DrawWireSphere {center} {radius}");
		public static void DrawRay(Vector3 from, Vector3 direction) => Debug.Log($"DrawRay {from} {direction}");
	}
}
