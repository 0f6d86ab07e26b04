// Stand-in for the Unity engine: only what the scripts call, and the engine's own part for them:
// AddComponent runs Awake, then Start unless Awake destroyed the object; Destroy runs OnDestroy.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public static void Destroy (Object obj)
		{
			var gameObject = (GameObject)obj;
			gameObject.destroyed = true;
			foreach (var component in gameObject.components)
				component.Call ("OnDestroy");
		}

		// No scene is ever loaded here, so there is nothing to keep.
		public static void DontDestroyOnLoad (Object target)
		{
		}
	}

	public class GameObject : Object
	{
		internal bool destroyed;
		internal readonly List<Component> components = new List<Component> ();

		public T AddComponent<T> () where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add (component);
			component.Call ("Awake");
			if (!destroyed)
				component.Call ("Start");
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		internal void Call (string method)
		{
			GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (this, null);
		}
	}

	public class MonoBehaviour : Component
	{
		public static void print (object message)
		{
			Console.WriteLine (message);
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}
}
