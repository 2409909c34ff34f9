// Stand-in for the Unity engine and NGUI's UILabel: only what TypingText calls, run as Unity runs it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class GameObject {
		static List<GameObject> scene = new List<GameObject>();
		List<object> components = new List<object>();
		public string tag;

		public GameObject () {
			scene.Add(this);
		}

		/// <summary>
		/// Any tag is accepted here; Unity throws for an undefined tag.
		/// </summary>
		public static GameObject FindWithTag (string tag) => scene.FindLast(gameObject => gameObject.tag == tag);

		public T AddComponent<T> () where T : new() {
			T component = new T();
			components.Add(component);
			Time.Call(component, "Start", 0);
			return component;
		}

		/// <summary>
		/// A missing component throws here, since First finds none; Unity's GetComponent returns
		/// null.
		/// </summary>
		public T GetComponent<T> () => components.OfType<T>().First();
	}

	public class BoxCollider {
		public bool enabled = true;
	}

	public class MonoBehaviour {
		public void Invoke (string methodName, float time) {
			Time.Call(this, methodName, time);
		}
	}

	public static class Time {
		static float time;
		static List<(float due, Action call)> calls = new();

		internal static void Call (object target, string methodName, float delay) {
			MethodInfo method = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			calls.Add((time + delay, () => method?.Invoke(target, null)));
		}

		public static void Frame (float seconds) {
			time += seconds;
			foreach (var due in calls.Where(call => call.due <= time).ToList()) {
				calls.Remove(due);
				due.call();
			}
		}
	}

	public static class Debug {
		public static void Log (object message) => Console.WriteLine(message);
	}
}

public class UILabel : UnityEngine.MonoBehaviour {
	public string text;
}
