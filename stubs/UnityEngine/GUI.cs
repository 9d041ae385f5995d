// Stand-in for UnityEngine's immediate-mode GUI (GUI, GUILayout, GUISkin, GUIStyle): what a script draws in a frame
// is recorded in Engine.gui, and GUILayout.Button answers true in the frame in which the host clicks its text.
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

		public static void BeginGroup(Rect position) { }
		public static void EndGroup() { }
		public static void Box(Rect position, Texture image) { Engine.gui.Add("box " + image); }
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
