// Stand-in for the Unity engine: only the members that the scripts, the start and the tests call.
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		/// <summary>
		/// Compares exactly, unlike Unity, whose == also counts vectors a tiny distance apart as
		/// equal.
		/// </summary>
		public static bool operator ==(Vector3 a, Vector3 b) { return a.x == b.x && a.y == b.y && a.z == b.z; }
		public static bool operator !=(Vector3 a, Vector3 b) { return !(a == b); }
		public override string ToString() { return $"({x}, {y}, {z})"; }

		public static Vector3 Lerp(Vector3 a, Vector3 b, float t) {
			t = Math.Clamp(t, 0f, 1f);
			return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
		}
	}

	public class Transform {
		public Vector3 position;
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.GetComponent<Renderer>(); } }
	}

	public class MonoBehaviour : Component {
	}

	public class Collider : Component {
	}

	public class Renderer : Component {
		public bool enabled = true;
	}

	public class GameObject {
		public Transform transform = new Transform();
		public bool activeSelf = true;
		List<Component> components = new List<Component>();

		public void SetActive(bool value) {
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}

		// Calls the method of that name, private ones included, on each component, as the engine does.
		public void SendMessage(string methodName, object value = null) {
			// A message that no component takes passes silently here, while Unity by default logs
			// an error for it.
			foreach (Component component in components) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null) {
					method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
				}
			}
		}
	}

	public static class Input {
		// The keys held in this frame; the host fills it.
		public static HashSet<string> heldKeys = new HashSet<string>();

		public static bool GetKey(string name) {
			return heldKeys.Contains(name);
		}
	}

	public static class Time {
		// Seconds since the start; the host sets it.
		public static float time;
	}

	public static class Mathf {
		public static float Min(float a, float b) { return Math.Min(a, b); }
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}
}
