// A stand-in for the Unity engine: only the members that the scripts and example.cs call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return GetComponent<Renderer> (); } }

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T> ();
		}
	}

	public class MonoBehaviour : Component {
	}

	public class Transform : Component {
		public Transform parent;
	}

	public class Renderer : Component {
		/// <summary>
		/// Defaults to false here, whereas Unity renderers start enabled.
		/// </summary>
		public bool enabled;
	}

	public class SpriteRenderer : Renderer {
		public Sprite sprite;
	}

	public class Sprite {
		public string name;
	}

	public class GameObject {
		static List<GameObject> objects = new List<GameObject> ();
		List<Component> components = new List<Component> ();
		public string name;
		public Transform transform;

		public GameObject (string name) {
			this.name = name;
			objects.Add (this);
			transform = AddComponent<Transform> ();
		}

		public static GameObject Find (string name) {
			return objects.Find (o => o.name == name);
		}

		/// <summary>
		/// Unlike Unity, adding a component here runs no Awake or OnEnable.
		/// </summary>
		public T AddComponent<T> () where T : Component, new () {
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			return (T) components.Find (c => c is T);
		}

		/// <summary>
		/// A message no component handles is silently ignored here, whereas Unity by default logs
		/// an error.
		/// </summary>
		public void SendMessage (string methodName) {
			foreach (Component component in components) {
				MethodInfo method = component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null) {
					method.Invoke (component, null);
				}
			}
		}
	}

	public static class Mathf {
		public static int FloorToInt (float f) {
			return (int) System.MathF.Floor (f);
		}
	}
}
