// Stand-in for the Unity engine's objects and components: only what the game's scripts, the start
// and the tests call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object {

		// Takes effect at the end of the frame.
		public static void Destroy(GameObject target) => Engine.doomed.Add(target);

		public static void DontDestroyOnLoad(GameObject target) => target.kept = true;
	}

	public class GameObject : Object {

		public string name, tag = "Untagged";
		public bool activeSelf { get; private set; } = true;
		public readonly Transform transform;
		internal bool kept;
		internal readonly List<Component> components = new();

		public GameObject(string name) {
			this.name = name;
			Engine.objects.Add(this);
			transform = AddComponent<Transform>();
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			if (activeSelf) {
				Engine.Call(component, "Awake");
				Engine.Call(component, "OnEnable");
			}
			return component;
		}

		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

		public void SetActive(bool value) {
			if (activeSelf != value) {
				activeSelf = value;
				components.ToList().ForEach(c => Engine.Call(c, value ? "OnEnable" : "OnDisable"));
			}
		}

		public void SendMessage(string message, object arg = null) {
			bool heard = false;
			foreach (Component c in components.ToList()) {
				heard |= Engine.Call(c, message, arg);
			}
			if (!heard) {
				throw new MissingMethodException("SendMessage " + message + " has no receiver!");
			}
		}

		public static GameObject Find(string name) => Engine.objects.Find(o => o.activeSelf && o.name == name);

		public static GameObject FindGameObjectWithTag(string tag) => FindGameObjectsWithTag(tag).FirstOrDefault();

		public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.objects.Where(o => o.activeSelf && o.tag == tag).ToArray();
	}

	public class Component : Object {

		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;
	}

	public class Transform : Component { }

	public class Collider2D : Component { }

	public class MonoBehaviour : Component {

		internal bool started;

		public void StartCoroutine(IEnumerator routine) => Engine.Step(this, routine);

		public void StopCoroutine(IEnumerator routine) => Engine.Stop(routine);
	}

	public class WaitForSeconds {

		internal readonly float seconds;

		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}
}
