// Stand-in for the Unity engine: the members that the scripts call, and Frame, which plays the scene.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;
	}

	public class Transform
	{
		public Vector3 position;
	}

	public class AudioSource
	{
		/// <summary>
		/// Empty in this stub, so no sound plays, unlike Unity's AudioSource.
		/// </summary>
		public void Play() { }
		public void Stop() { }
	}

	public class GameObject
	{
		internal static List<GameObject> scene = new();
		public string name, tag;
		public bool activeInHierarchy = true;
		public Transform transform = new();
		public AudioSource audio = new();
		public GameObject(string name) { this.name = name; scene.Add(this); }
		public void SetActive(bool value) { activeInHierarchy = value; }
		public static GameObject Find(string name) { return scene.Find(o => o.activeInHierarchy && o.name == name); }
		public static GameObject FindGameObjectWithTag(string tag) { return scene.Find(o => o.activeInHierarchy && o.tag == tag); }
	}

	public class MonoBehaviour
	{
		internal static List<MonoBehaviour> scripts = new();
		List<(string name, float time)> invoked = new();
		bool started;
		public MonoBehaviour() { scripts.Add(this); }
		public static T FindObjectOfType<T>() { return scripts.OfType<T>().FirstOrDefault(); }
		public static void print(object message) { Debug.Log(message); }
		public void Invoke(string methodName, float time) { invoked.Add((methodName, Time.time + time)); }
		/// <summary>
		/// Only non-public methods are found, so a public Start, Update or invoked method never
		/// runs here, unlike Unity.
		/// </summary>
		void Call(string method) { GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null); }

		public static void Frame(float seconds)
		{
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (var script in scripts.ToArray())
			{
				if (!script.started)
				{
					script.started = true;
					script.Call("Start");
				}
				script.Call("Update");
				foreach (var due in script.invoked.FindAll(i => i.time <= Time.time))
				{
					script.invoked.Remove(due);
					script.Call(due.name);
				}
			}
		}
	}

	public static class Time
	{
		public static float timeScale = 1, deltaTime, time;
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Kept only in memory, unlike Unity, which keeps values between runs.
		/// </summary>
		static Dictionary<string, int> ints = new();
		public static int GetInt(string key, int defaultValue = 0) { return ints.GetValueOrDefault(key, defaultValue); }
		public static void SetInt(string key, int value) { ints[key] = value; }
	}

	public static class Debug
	{
		public static void Log(object message) { System.Console.WriteLine(message); }
	}

	public static class Application
	{
		public static string loadedLevelName;

		public static void LoadLevel(string name)
		{
			// The scene is cleared at once here, while Unity completes the load after the call.
			GameObject.scene.Clear();
			MonoBehaviour.scripts.Clear();
			loadedLevelName = name;
			Debug.Log("Loaded " + name);
		}
	}
}

namespace UnityEngine.UI
{
	public class Text
	{
		public string text;
	}
}

namespace UnityEngine.SocialPlatforms { }
