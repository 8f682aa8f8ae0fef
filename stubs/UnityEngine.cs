// Stand-in for the Unity engine: only the members the scripts call, and what example/ needs to play Unity's part.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public static implicit operator bool(Object o) => o is not null;
	}

	public class GameObject : Object
	{
		public string name;
		List<MonoBehaviour> components = new();
		public GameObject(string name) => this.name = name;
		public void SetActive(bool value) => Console.WriteLine(name + " active: " + value);
		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
		public T GetComponent<T>() => (T)(object)components.Find(c => c is T);
	}

	public class MonoBehaviour : Object
	{
		static float time;
		static List<(MonoBehaviour target, string methodName, float due)> calls = new();
		public GameObject gameObject;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public void Invoke(string methodName, float time) => calls.Add((this, methodName, MonoBehaviour.time + time));
		/// <summary>
		/// Looks only on this component and throws when the method is missing, unlike Unity, which
		/// tries every component of the GameObject and logs an error instead.
		/// </summary>
		public void SendMessage(string methodName, object value = null) =>
			GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(this, value == null ? null : new[] { value });
		public static void Advance(float seconds)
		{
			time += seconds;
			foreach (var call in calls.FindAll(c => c.due <= time))
			{
				calls.Remove(call);
				call.target.SendMessage(call.methodName);
			}
		}
	}

	public class AudioSource : MonoBehaviour
	{
		public void Play() => Console.WriteLine(gameObject.name + " playing");
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> values = new();
		public static int GetInt(string key) => values.GetValueOrDefault(key);
		public static void SetInt(string key, int value) => values[key] = value;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text { set => Console.WriteLine(gameObject.name + ": " + value); }
	}
}
