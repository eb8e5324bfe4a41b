// Stand-in for the Unity engine: only the members that the scripts and Stage.cs call.
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;

		/// <summary>
		/// Unlike Unity, this accepts only a GameObject, copies its components shallowly with
		/// MemberwiseClone so reference fields stay shared, and calls Start at once rather than
		/// before the next frame.
		/// </summary>
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			var source = (GameObject)original;
			var copy = new GameObject (source.name);
			foreach (var component in source.components.Where (c => c is not Transform)) {
				var clone = (Component)component.MemberwiseClone ();
				clone.gameObject = copy;
				copy.components.Add (clone);
			}
			copy.transform.position = position;
			copy.SendMessage ("Start");
			return copy;
		}
	}

	public class GameObject : Object {
		static readonly List<GameObject> all = new ();
		internal readonly List<Component> components = new ();
		public string tag;
		public bool activeSelf = true;
		public Transform transform;

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform> ();
			all.Add (this);
		}

		public T AddComponent<T> () where T : Component, new () {
			var component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
		public void SetActive (bool value) => activeSelf = value;
		/// <summary>
		/// Returns the newest active match; Unity promises no order and throws for an undefined
		/// tag.
		/// </summary>
		public static GameObject FindGameObjectWithTag (string tag) => all.LastOrDefault (o => o.activeSelf && o.tag == tag);

		/// <summary>
		/// A missing receiver is skipped silently here; Unity by default logs an error.
		/// </summary>
		public void SendMessage (string methodName, object value = null) {
			foreach (var component in components) {
				var method = component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				method?.Invoke (component, method.GetParameters ().Any () ? new[] { value } : null);
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () => gameObject.GetComponent<T> ();
	}

	public class MonoBehaviour : Component { }
	public class Collider : Component { }
	public class AudioClip : Object { }

	public class Transform : Component {
		readonly List<Transform> children = new ();
		public Vector3 position;

		public void SetParent (Transform parent, bool worldPositionStays) {
			if (!worldPositionStays)
				position = parent.position + position;
			parent.children.Add (this);
		}

		public Transform GetChild (int index) => children[index];
	}

	public enum ForceMode { VelocityChange }

	public class Rigidbody : Component {
		public Vector3 velocity;
		public void AddForce (float x, float y, float z, ForceMode mode) => velocity += new Vector3 (x, y, z);
	}

	public class Collision {
		public GameObject gameObject;
	}

	public class AudioSource : Component {
		public void PlayOneShot (AudioClip clip) => Console.WriteLine ($"PlayOneShot {clip.name}");
	}

	public record struct Vector3 (float x, float y, float z) {
		public static readonly Vector3 zero;
		public static Vector3 operator + (Vector3 a, Vector3 b) => new (a.x + b.x, a.y + b.y, a.z + b.z);
		public override string ToString () => $"({x}, {y}, {z})";
	}

	public struct Quaternion {
		public static readonly Quaternion identity;
	}

	public record struct Color (float r, float g, float b, float a);

	public static class Gizmos {
		public static Color color;
		public static void DrawSphere (Vector3 center, float radius) => Console.WriteLine ($"DrawSphere {center} {radius}");
		public static void DrawIcon (Vector3 center, string name, bool allowScaling) => Console.WriteLine ($"DrawIcon {center} {name} {allowScaling}");
	}
}

namespace UnityEngine.UI {
	public class Text : MonoBehaviour {
		public string text;
	}
}
