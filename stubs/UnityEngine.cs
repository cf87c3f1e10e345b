// Stand-in for the Unity engine: only what src/ and the example call, in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject { get; internal set; }
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class Behaviour : Component { public bool enabled { get; set; } = true; }

	public class MonoBehaviour : Behaviour
	{
		/// <summary>
		/// Only non-public methods are found, so a public Awake or Start is never called here,
		/// unlike Unity, which calls them whatever their access.
		/// </summary>
		internal void Call(string methodName) =>
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);

		public void Invoke(string methodName, float time) => Time.pending.Enqueue(() => Call(methodName), Time.time + time);
	}

	public class Transform : Component
	{
		internal List<Transform> children = new();
		public Transform GetChild(int index) => children[index];
	}

	public class GameObject
	{
		internal static List<GameObject> all = new();
		public string tag;
		public bool activeSelf = true;
		public Transform transform;
		List<Component> components = new();

		public GameObject(string tag = "Untagged", Transform parent = null)
		{
			this.tag = tag;
			all.Add(this);
			transform = AddComponent<Transform>();
			parent?.children.Add(transform);
		}

		public void SetActive(bool value) => activeSelf = value;
		/// <summary>
		/// Inactive objects can be returned here, unlike Unity, which returns only active ones.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag) => all.Find(g => g.tag == tag);
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		// Awake now, Start before the next frame, as Unity does.
		public T AddComponent<T>() where T : Component, new()
		{
			var c = new T { gameObject = this };
			components.Add(c);
			if (c is MonoBehaviour m) { m.Call("Awake"); m.Invoke("Start", 0); }
			return c;
		}
	}

	public static class Time
	{
		public static float timeScale = 1, time;
		internal static PriorityQueue<Action, float> pending = new();

		// Game time goes on timeScale times as far, calling what falls due.
		public static void Pass(float seconds)
		{
			float end = time + seconds * timeScale;
			while (pending.TryPeek(out _, out var due) && due <= end)
			{
				time = due;
				pending.Dequeue()();
			}
			time = end;
		}
	}

	public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

	public static class Application
	{
		public static string loadedLevelName;
		/// <summary>
		/// Only records the name; no scene is loaded or unloaded, unlike Unity.
		/// </summary>
		public static void LoadLevel(string name) => loadedLevelName = name;
		// A LAN when a link other than loopback is up.
		public static NetworkReachability internetReachability = NetworkInterface.GetIsNetworkAvailable()
			? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, object> prefs = new();
		public static int GetInt(string key) => (int)prefs.GetValueOrDefault(key, 0);
		public static void SetInt(string key, int value) => prefs[key] = value;
		public static string GetString(string key) => (string)prefs.GetValueOrDefault(key, "");
		public static void SetString(string key, string value) => prefs[key] = value;
	}
}

namespace UnityEngine.SceneManagement { }

namespace UnityEngine.UI
{
	public class Image : Behaviour { }
	public class Button : Behaviour { public bool interactable = true; }
}
