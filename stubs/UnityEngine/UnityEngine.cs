// A plain stand-in for the Unity engine, which is not rebuilt: only what the scripts call, with one
// static scene that the host (example/, the tests) builds and drives frame by frame.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Object {

		// every component added to a GameObject so far, in the order added
		internal static readonly List<Object> scene = new List<Object>();

		public static Object[] FindObjectsOfType(Type type) {
			var found = scene.FindAll(type.IsInstanceOfType);
			var typed = (Object[])Array.CreateInstance(type, found.Count);
			found.CopyTo(typed);
			return typed;
		}
	}

	public class MonoBehaviour : Object {
	}

	public class GameObject : Object {

		private readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

		public T AddComponent<T>() where T : MonoBehaviour, new() {
			var component = new T();
			components.Add(component);
			scene.Add(component);
			return component;
		}
		// calls the named method, private ones included, on each component that has one
		public void SendMessage(string methodName) {
			foreach (var component in components) {
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null)?.Invoke(component, null);
			}
		}
	}

	public struct Vector2 {
		public float x, y;
	}

	public static class Time {
		public static float deltaTime;
	}

	public static class Application {
		// only records the request, for the host to read
		public static bool quitRequested;

		public static void Quit() {
			quitRequested = true;
		}
	}

	public enum KeyCode { Escape }

	public static class Input {
		// the keys down this frame, filled by the host
		public static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

		public static bool GetKeyDown(KeyCode key) {
			return keysDown.Contains(key);
		}
	}

}
