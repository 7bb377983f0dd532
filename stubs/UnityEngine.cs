// Stand-in for the Unity engine, which does not run here: only the members that the scripts, the scene and the tests call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float inX, float inY, float inZ)
		{
			x = inX;
			y = inY;
			z = inZ;
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float inR, float inG, float inB, float inA)
		{
			r = inR;
			g = inG;
			b = inB;
			a = inA;
		}
	}

	public static class Debug
	{
		public static void Log(object inMessage)
		{
			Console.WriteLine(inMessage);
		}

		public static void LogError(object inMessage)
		{
			Console.Error.WriteLine(inMessage);
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> values = new Dictionary<string, int>();

		public static void SetInt(string inKey, int inValue)
		{
			values[inKey] = inValue;
		}

		public static void Save()
		{
			File.WriteAllLines("PlayerPrefs.txt", values.Select(p => p.Key + "=" + p.Value));
		}
	}

	public class GameObject
	{
		List<Component> components = new List<Component>();

		public bool activeSelf { get; private set; } = true;

		public void SetActive(bool inValue)
		{
			activeSelf = inValue;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}
	}

	public class Component
	{
		public GameObject gameObject;
	}

	public class Transform : Component
	{
		public Vector3 localPosition;
	}

	public class MonoBehaviour : Component
	{
		/// <summary>
		/// Reaches only this component, where Unity reaches every script on the GameObject; a
		/// missing method throws here, where Unity logs an error.
		/// </summary>
		public void SendMessage(string inMethodName)
		{
			if (gameObject.activeSelf)
				Call(inMethodName);
		}

		public void Invoke(string inMethodName, float inTime)
		{
			// Calls back on a thread-pool task, not in Unity's main loop.
			Task.Delay(TimeSpan.FromSeconds(inTime)).ContinueWith(t => Call(inMethodName));
		}

		void Call(string inMethodName)
		{
			GetType().GetMethod(inMethodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
		}
	}
}
