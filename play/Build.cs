// How the start lays out a scene, as Unity's editor would have: blank placeholder objects, tagged buttons with
// colliders on a grid in front of the camera, prefabs kept out of the scene, and scripts whose public fields are
// handed the objects of the same name (blank ones, clips, textures and skins where the scene has nothing better).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Build
{
	static Vector3 camera;
	static int slots;
	static Vector2 finger;
	static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>(StringComparer.OrdinalIgnoreCase);

	// each scene begins with its camera
	public static void Camera(Vector3 position)
	{
		Obj("Main Camera", position, "MainCamera").AddComponent<Camera>();
		camera = position;
		slots = 0;
		prefabs.Clear();
	}

	// a blank object: a box with a renderer, a sound source, an animation and a text; no collider
	public static GameObject Obj(string name, Vector3 position, string tag = "Untagged")
	{
		GameObject go = new GameObject(name);
		go.tag = tag;
		go.transform.position = position;
		go.AddComponent<Renderer>();
		go.AddComponent<AudioSource>();
		go.AddComponent<Animation>();
		go.AddComponent<TextMesh>();
		return go;
	}

	public static GameObject Solid(string name, string tag, Vector3 position, Vector3 size)
	{
		return Solid(Obj(name, position, tag), size);
	}

	static GameObject Solid(GameObject go, Vector3 size)
	{
		go.transform.localScale = size;
		go.AddComponent<Collider>();
		return go;
	}

	// a button just in front of the camera, each a line of its own from the top of the screen down, so that the
	// scripts' own layouts, which move buttons sideways, never put one in front of another
	public static GameObject Button(string tag, string name = null)
	{
		int k = slots++;
		return Solid(name ?? tag, tag, camera + new Vector3(-1.5f + k % 7 * 0.5f, 0.9f - k * 0.08f, 2f), new Vector3(0.2f, 0.05f, 0.05f));
	}

	// a prefab, kept out of the scene, that the scene's scripts are handed by its name; a collider if it has a size
	public static GameObject Prefab(string name, string tag, Vector3? size, params Type[] scripts)
	{
		GameObject go = Obj(name, new Vector3(0f, 0f, 0f), tag);
		if (size != null) Solid(go, size.Value);
		prefabs[name] = Engine.Prefab(go);
		foreach (Type t in scripts) Wire((MonoBehaviour)go.AddComponent(t), true);
		return go;
	}

	public static GameObject Prefab(string name)
	{
		return prefabs[name];
	}

	public static T Script<T>(GameObject go) where T : MonoBehaviour
	{
		return (T)Script(go, typeof(T));
	}

	public static MonoBehaviour Script(GameObject go, Type type)
	{
		MonoBehaviour s = (MonoBehaviour)go.AddComponent(type);
		Wire(s, false);
		return s;
	}

	public static GameObject Named(string name)
	{
		return Engine.Objects.FirstOrDefault(go => string.Equals(go.name, name, StringComparison.OrdinalIgnoreCase));
	}

	// every public field still empty gets its namesake, whatever its case: a prefab, a scene object, or a blank one
	// (a blank prefab for a prefab's script); clips, textures and skins are blank
	public static void Wire(MonoBehaviour s, bool prefab = false)
	{
		foreach (FieldInfo f in s.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (f.GetValue(s) != null) continue;
			Type t = f.FieldType;
			if (t == typeof(GameObject) || t == typeof(Transform))
			{
				GameObject go;
				if (!prefabs.TryGetValue(f.Name, out go))
					go = prefab ? prefabs[f.Name] = Engine.Prefab(Obj(f.Name, new Vector3(0f, 0f, 0f))) : Named(f.Name) ?? Obj(f.Name, new Vector3(0f, -100f, 0f));
				f.SetValue(s, t == typeof(Transform) ? (object)go.transform : go);
			}
			else if (t == typeof(AudioClip)) f.SetValue(s, new AudioClip(f.Name));
			else if (t == typeof(Texture) || t == typeof(Texture2D)) f.SetValue(s, new Texture2D(f.Name));
			else if (t == typeof(Texture[])) f.SetValue(s, Enumerable.Range(0, 4).Select(i => (Texture)new Texture2D(f.Name + "[" + i + "]")).ToArray());
			else if (t == typeof(GUISkin)) f.SetValue(s, new GUISkin());
		}
	}

	// a touch on the screen where the shown object with that tag is (the one nearest the camera), or at a point
	// X,Y in pixels, for one frame
	public static void Touch(string tag)
	{
		if (tag.Contains(','))
		{
			Finger(TouchPhase.Began, tag);
			return;
		}
		GameObject go = Engine.Objects.Where(o => o.activeSelf && o.tag == tag && o.collider != null && o.collider.enabled)
			.OrderBy(o => o.transform.position.z).FirstOrDefault();
		if (go == null || UnityEngine.Camera.main == null)
			Engine.Log("touch " + tag + ": nothing with that tag can be touched");
		else
		{
			Vector3 p = UnityEngine.Camera.main.WorldToScreenPoint(go.transform.position);
			Engine.Log("touch " + tag + " (" + go.name + ")");
			finger = new Vector2(p.x, p.y);
			Engine.Touch(finger);
		}
		Engine.Frame();
	}

	// the finger down at X,Y, or the finger that touched last moving or lifting after a move of DX,DY pixels
	public static void Finger(TouchPhase phase, string xy)
	{
		string[] n = xy.Split(',');
		if (n.Length != 2) throw new FormatException("a point or a move is X,Y in pixels: " + xy);
		Vector2 v = new Vector2(float.Parse(n[0], CultureInfo.InvariantCulture), float.Parse(n[1], CultureInfo.InvariantCulture));
		finger = phase == TouchPhase.Began ? v : new Vector2(finger.x + v.x, finger.y + v.y);
		Engine.Log((phase == TouchPhase.Began ? "touch" : phase == TouchPhase.Moved ? "move" : "release") + " at "
			+ finger.x.ToString(CultureInfo.InvariantCulture) + "," + finger.y.ToString(CultureInfo.InvariantCulture));
		Engine.Touch(finger, phase, phase == TouchPhase.Began ? new Vector2(0f, 0f) : v);
		Engine.Frame();
	}

	// an object's place and size and its scripts' numbers
	public static string Describe(string name)
	{
		GameObject go = Named(name);
		if (go == null) return "show " + name + ": no such object";
		string text = "show " + name + (go.activeSelf ? "" : " (hidden)") + " at " + go.transform.position + " size " + go.transform.localScale;
		Animation a = go.animation;
		if (a != null && a.playing != null) text += " playing " + a.playing;
		if (a != null && a.pose != "") text += " pose " + a.pose;
		foreach (MonoBehaviour s in go.GetComponents<MonoBehaviour>())
			text += "; " + s.GetType().Name + " " + string.Join(" ", s.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)
				.Where(f => f.FieldType == typeof(int) || f.FieldType == typeof(float))
				.Select(f => f.Name + "=" + Convert.ToString(f.GetValue(s), CultureInfo.InvariantCulture)));
		return text;
	}
}
