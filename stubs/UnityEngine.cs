// A plain stand-in for the Unity engine, which is not rebuilt here: the members the scripts call and what a caller needs to play the engine.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public static void Destroy(GameObject obj, float t)
		{
			// Only records the earliest deadline: the object stays listed and keeps receiving
			// messages, unlike Unity, which removes it.
			obj.destroyTime = Math.Min(obj.destroyTime, Time.time + t);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component { }

	public class AudioSource : Component
	{
		public bool mute;
	}

	public class GameObject : Object
	{
		static List<GameObject> objects = new List<GameObject>();
		List<Component> components = new List<Component>();
		internal float destroyTime = float.PositiveInfinity;
		public string name, tag;

		public GameObject(string name)
		{
			this.name = name;
			objects.Add(this);
		}

		public static GameObject Find(string name)
		{
			return objects.Find(o => o.name == name && Time.time < o.destroyTime);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)components.Find(c => c is T);
		}

		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component c in components)
			{
				// Components without the method are skipped silently, unlike Unity, which reports
				// an error when no receiver exists.
				c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, value == null ? null : new[] { value });
			}
		}
	}

	public class Collision
	{
		public GameObject gameObject;
	}

	public class Texture2D { }

	public struct Rect
	{
		public float width;
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Quaternion
	{
		public static Quaternion identity;
	}

	public struct Matrix4x4
	{
		public Vector3 lossyScale;

		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			return new Matrix4x4 { lossyScale = s };
		}
	}

	public static class Screen
	{
		public static int width, height;
	}

	public static class GUI
	{
		public static Matrix4x4 matrix;
	}

	public static class Time
	{
		public static float time;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}
