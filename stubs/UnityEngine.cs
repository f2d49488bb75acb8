// Stand-in for the Unity engine, which can't run here: only the members that the scripts, the
// example and the tests use.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		private readonly List<KeyValuePair<string, Timer>> mInvokes = new List<KeyValuePair<string, Timer>>();

		// Calls the named method after time seconds, then every repeatRate seconds.
		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			lock (mInvokes)
			{
				// Unity runs the repeated method on the main thread between frames. This stub runs
				// it on a thread-pool timer, so it can run at the same time as the caller.
				mInvokes.Add(new KeyValuePair<string, Timer>(methodName, new Timer(_ => method.Invoke(this, null), null, TimeSpan.FromSeconds(time), TimeSpan.FromSeconds(repeatRate))));
			}
		}

		public void CancelInvoke(string methodName)
		{
			lock (mInvokes)
			{
				mInvokes.FindAll(i => i.Key == methodName).ForEach(i => i.Value.Dispose());
				mInvokes.RemoveAll(i => i.Key == methodName);
			}
		}

		public bool IsInvoking(string methodName)
		{
			lock (mInvokes)
			{
				return mInvokes.Exists(i => i.Key == methodName);
			}
		}
	}

	public class GameObject
	{
		public bool activeSelf { get; private set; } = true;

		public void SetActive(bool value)
		{
			activeSelf = value;
		}
	}

	public class PolygonCollider2D
	{
	}

	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public static class Mathf
	{
		public const float PI = (float)Math.PI;

		public static float Sin(float f) { return (float)Math.Sin(f); }

		public static float Cos(float f) { return (float)Math.Cos(f); }
	}

	// Held in memory only.
	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, string> mValues = new Dictionary<string, string>();

		public static void SetString(string key, string value)
		{
			mValues[key] = value;
		}

		public static string GetString(string key)
		{
			return mValues.TryGetValue(key, out string value) ? value : "";
		}
	}

	public class RequireComponent : Attribute
	{
		public Type m_Type0;

		public RequireComponent(Type requiredComponent)
		{
			m_Type0 = requiredComponent;
		}
	}

	public class AddComponentMenu : Attribute
	{
		public string componentMenu { get; }

		public AddComponentMenu(string menuName)
		{
			componentMenu = menuName;
		}
	}

	public class ExecuteInEditMode : Attribute
	{
	}
}
