// A plain stand-in for the Unity engine, which does not run here: only the members that src/ and example/ call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.UI { }

namespace UnityEngine
{
	public class HideInInspector : Attribute { }
	public class SerializeField : Attribute { }
	public enum SendMessageOptions { DontRequireReceiver }
	public record struct Rect(float x, float y, float width, float height);
	public record struct Color(float r, float g, float b, float a) { public static Color black => new(0, 0, 0, 1); }
	public record struct Vector3(float x, float y, float z) { public float magnitude => MathF.Sqrt(x * x + y * y + z * z); }
	public class GUIStyle { public int fontSize; }
	public class GUISkin { public GUIStyle label = new(); }
	public record WaitForSeconds(float seconds);
	public static class Screen { public static int width = 800, height = 600; }

	public static class GUI
	{
		public static GUISkin skin = new();
		public static Color color;
		public static void Label(Rect position, string text) => Console.WriteLine(position + ": " + text);
	}

	public class GameObject
	{
		internal List<Component> components = new();
		public string name, tag;
		public bool activeSelf = true;
		public Transform transform;

		public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); }
		public void SetActive(bool value) => activeSelf = value;
		/// <summary>
		/// The options argument is dropped, and a missing receiver is skipped silently either way,
		/// whereas Unity logs an error without DontRequireReceiver.
		/// </summary>
		public void SendMessage(string methodName, SendMessageOptions options) => SendMessage(methodName);
		public T AddComponent<T>() where T : Component, new() { var component = new T { gameObject = this }; components.Add(component); return component; }

		public void SendMessage(string methodName, object value = null)
		{
			foreach (var component in components)
				if (component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) is { } method)
					method.Invoke(component, method.GetParameters().Length == 0 ? null : [value]);
		}
	}

	public class Component
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string name => gameObject.name;
		public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
	}

	public class Transform : Component { public Transform root => this; }
	public class Rigidbody : Component { public Vector3 velocity; }
	public class Collider : Component { }
	public class Light : Component { }

	/// <summary>
	/// Runs the whole coroutine at once instead of once per frame, so yielded WaitForSeconds delays
	/// take no time here.
	/// </summary>
	public class MonoBehaviour : Component { public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } } }
}
