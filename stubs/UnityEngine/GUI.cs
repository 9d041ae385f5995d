// Stand-in for UnityEngine's immediate-mode GUI (GUI, GUILayout, GUISkin, GUIStyle): what a script draws in a frame
// is recorded in Engine.gui, and GUILayout.Button answers true in the frame in which the host clicks its text.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public class GUIStyle
	{
		public int fontSize;
		public Vector2 contentOffset;

		public static implicit operator GUIStyle(string name) { return new GUIStyle(); }
	}

	public sealed class GUISkin : Object
	{
		public GUIStyle button = new GUIStyle();
		public GUIStyle window = new GUIStyle();
	}

	public sealed class GUILayoutOption { }

	public static class GUI
	{
		public delegate void WindowFunction(int id);

		public static GUISkin skin;
		public static Color color = Color.white;
		public static Color backgroundColor = Color.white;

		// each group open is its place on the screen, clipped by the groups around it; a box shows what lies inside
		static readonly List<Rect> groups = new List<Rect>();

		public static void BeginGroup(Rect position) { groups.Add(Inside(position)); }
		public static void EndGroup() { groups.RemoveAt(groups.Count - 1); }

		public static void Box(Rect position, Texture image)
		{
			Rect r = Inside(position);
			Engine.gui.Add("box " + image + " " + r.width.ToString("0.##", CultureInfo.InvariantCulture) + "x" + r.height.ToString("0.##", CultureInfo.InvariantCulture));
		}

		static Rect Inside(Rect r)
		{
			if (groups.Count == 0) return r;
			Rect g = groups[groups.Count - 1];
			float x = g.x + r.x, y = g.y + r.y, left = Math.Max(x, g.x), top = Math.Max(y, g.y);
			return new Rect(left, top, Math.Max(0f, Math.Min(x + r.width, g.x + g.width) - left), Math.Max(0f, Math.Min(y + r.height, g.y + g.height) - top));
		}

		public static void Label(Rect position, string text) { Engine.gui.Add("label " + text); }
	}

	public static class GUILayout
	{
		public static void BeginHorizontal(GUIStyle style) { }
		public static void EndHorizontal() { }
		public static void Space(float pixels) { }

		public static bool Button(string text, params GUILayoutOption[] options)
		{
			Engine.gui.Add("button " + text);
			return text == Engine.click;
		}

		public static Rect Window(int id, Rect screenRect, GUI.WindowFunction func, string text, params GUILayoutOption[] options)
		{
			Engine.gui.Add("window " + text);
			func(id);
			return screenRect;
		}
	}
}
