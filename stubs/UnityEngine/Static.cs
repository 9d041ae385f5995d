// Stand-in for UnityEngine's static services (Time, Screen, Input, Physics, Application, PlayerPrefs):
// they read and write the state of the frame loop in Engine.cs.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public enum TouchPhase { Began, Moved, Ended }

	public enum Space { World, Self }

	public struct Touch
	{
		public TouchPhase phase { get; set; }
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
	}

	public static class Time
	{
		public static float timeScale = 1f;
		public static float deltaTime { get; internal set; }
	}

	public static class Screen
	{
		public static int width = 800;
		public static int height = 480;
	}

	public static class Input
	{
		public static int touchCount { get { return Engine.touches.Count; } }
		public static Touch GetTouch(int index) { return Engine.touches[index]; }
	}

	public static class Physics
	{
		// the nearest enabled collider of an active object along the ray, within the distance
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit();
			float best = distance;
			foreach (GameObject go in Engine.objects)
			{
				Collider c = go.collider;
				if (!go.active || go.destroyed || c == null || !c.enabled) continue;
				float t;
				if (Engine.RayHitsBox(ray, go.transform, out t) && t <= best)
				{
					best = t;
					hitInfo.collider = c;
					hitInfo.point = ray.origin + ray.direction * t;
				}
			}
			return hitInfo.collider != null;
		}
	}

	public static class Application
	{
		public static void LoadLevel(string name) { Engine.loadRequest = name; }
		public static void OpenURL(string url) { Engine.Log("open url " + url); }
		public static void Quit() { Engine.Log("quit"); }
	}

	// typed keys for the life of the process; a missing key, or one of another type, reads as Unity's default
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { object v; return values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
		public static float GetFloat(string key) { object v; return values.TryGetValue(key, out v) && v is float ? (float)v : 0f; }
		public static string GetString(string key) { object v; return values.TryGetValue(key, out v) && v is string ? (string)v : ""; }
		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value); }

		static void Set(string key, object value)
		{
			object old;
			if (values.TryGetValue(key, out old) && old.Equals(value)) return;
			values[key] = value;
			Engine.Log("prefs " + key + " = " + Convert.ToString(value, CultureInfo.InvariantCulture));
		}
	}
}
