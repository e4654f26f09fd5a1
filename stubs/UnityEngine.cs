// Stand-in for the Unity engine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
	}

	public class Transform {
		public Transform parent;
		List<Transform> children = new();
		/// <summary>
		/// Unlike Unity, the child stays in its old parent's list.
		/// </summary>
		public void SetParent(Transform parent) { this.parent = parent; parent.children.Add(this); }
		public int GetSiblingIndex() => parent.children.IndexOf(this);
	}

	public class GameObject {
		List<MonoBehaviour> components = new();
		public bool activeSelf = true;
		public Transform transform = new();
		public GameObject gameObject => this;
		public void SetActive(bool value) => activeSelf = value;
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public T AddComponent<T>() where T : MonoBehaviour, new() {
			var component = new T { gameObject = this };
			components.Add(component);
			Run(component, "Awake");
			return component;
		}
		public void SendMessage(string methodName) => components.ForEach(component => Run(component, methodName));
		static void Run(MonoBehaviour component, string methodName) =>
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
	}

	public static class Debug {
		public static void Log(object message) => Console.WriteLine(message);
		public static void LogError(object message) => Log(message);
	}

	public static class Application {
		public static int loadedLevel;
		/// <summary>
		/// Only prints and records the index; Unity loads the scene.
		/// </summary>
		public static void LoadLevel(int index) => Console.WriteLine("Loaded scene " + (loadedLevel = index));
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new();
		public static int GetInt(string key, int defaultValue = 0) => ints.GetValueOrDefault(key, defaultValue);
		public static void SetInt(string key, int value) => ints[key] = value;
	}

	public class AudioClip { public string name; }
	public class Sprite {}

	public class AudioSource : MonoBehaviour {
		public void PlayOneShot(AudioClip clip) => Console.WriteLine("Played " + clip.name);
	}
}

namespace UnityEngine.UI {
	public class Text : MonoBehaviour { public string text; }
	public class Image : MonoBehaviour { public Sprite sprite; }
}

namespace UnityEngine.SocialPlatforms {
	public class Social {
		public static Social localUser = new();
		public bool authenticated;
		/// <summary>
		/// Always succeeds at once, unlike Unity, where sign-in can fail and the callback may come
		/// later.
		/// </summary>
		public void Authenticate(Action<bool> callback) { authenticated = true; callback(true); }
	}
}
