// Stand-in for UnityEngine's objects and components (Object, GameObject, Transform, Collider, Renderer, AudioSource,
// Animation, TextMesh, Camera, MonoBehaviour ...): plain data that the frame loop in Engine.cs drives.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		/// <summary>
		/// Unlike Unity, == and != are not overloaded, so a destroyed object still differs from
		/// null there; only this conversion to bool treats it as gone.
		/// </summary>
		public static implicit operator bool(Object o) { return o != null && !o.destroyed; }

		/// <summary>
		/// Unlike Unity, which copies children and serialized data, only this object is copied.
		/// Scripts' public fields are shared as they stand, arrays included, except references to
		/// the source or its components, which point to the copy.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			GameObject clone = new GameObject(source.name + "(Clone)");
			clone.tag = source.tag;
			clone.active = source.active;
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			clone.transform.localScale = source.transform.localScale;
			Dictionary<object, object> map = new Dictionary<object, object>();
			map[source] = clone;
			map[source.transform] = clone.transform;
			List<KeyValuePair<MonoBehaviour, MonoBehaviour>> scripts = new List<KeyValuePair<MonoBehaviour, MonoBehaviour>>();
			foreach (Component c in source.components)
			{
				if (c is Transform) continue;
				Component copy = (Component)Activator.CreateInstance(c.GetType(), true);
				copy.gameObject = clone;
				clone.components.Add(copy);
				map[c] = copy;
				if (copy is MonoBehaviour) scripts.Add(new KeyValuePair<MonoBehaviour, MonoBehaviour>((MonoBehaviour)c, (MonoBehaviour)copy));
				else copy.CopyFrom(c);
			}
			foreach (KeyValuePair<MonoBehaviour, MonoBehaviour> p in scripts)
				foreach (FieldInfo f in p.Key.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
				{
					object v = f.GetValue(p.Key);
					object mapped;
					if (v != null && map.TryGetValue(v, out mapped)) v = mapped;
					f.SetValue(p.Value, v);
				}
			Engine.Log("spawned " + clone.name + " at " + position);
			if (clone.active && clone.inScene)
				foreach (KeyValuePair<MonoBehaviour, MonoBehaviour> p in scripts) Engine.Awake(p.Value);
			return original is GameObject ? (Object)clone : clone.transform;
		}

		public static void Destroy(Object obj)
		{
			// Unlike Unity, destroying a component destroys its whole object.
			GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
			if (go != null) Engine.destroyQueue.Add(go);
		}

		public override string ToString() { return name; }
	}

	public sealed class GameObject : Object
	{
		/// <summary>
		/// Any text is a tag here; Unity throws when a tag not defined in the project is set.
		/// </summary>
		public string tag = "Untagged";
		internal bool active = true;
		internal bool inScene;
		internal readonly List<Component> components = new List<Component>();
		readonly Transform ownTransform;

		public GameObject(string name)
		{
			this.name = name;
			ownTransform = new Transform();
			ownTransform.gameObject = this;
			components.Add(ownTransform);
			Engine.Add(this);
		}

		public Transform transform { get { return ownTransform; } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public bool activeSelf { get { return active; } }

		public void SetActive(bool value)
		{
			if (active == value) return;
			active = value;
			if (inScene) Engine.Log((value ? "shown " : "hidden ") + name);
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in components) if (type.IsInstanceOfType(c)) return c;
			return null;
		}

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }
		public T[] GetComponents<T>() where T : Component { return components.OfType<T>().ToArray(); }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public static GameObject Find(string name)
		{
			foreach (GameObject go in Engine.objects) if (go.active && !go.destroyed && go.name == name) return go;
			return null;
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Engine.objects.FindAll(go => go.active && !go.destroyed && go.tag == tag).ToArray();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Animation animation { get { return gameObject.animation; } }
		public Collider collider { get { return gameObject.collider; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

		internal virtual void CopyFrom(Component source) { }
	}

	public class Behaviour : Component { }

	public class YieldInstruction { }

	public sealed class Coroutine : YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Engine.StartRoutine(this, routine);
			return new Coroutine();
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1f, 1f, 1f);

		public void Translate(Vector3 translation) { position = position + rotation * translation; }
		public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z)); }

		public void Translate(float x, float y, float z, Space relativeTo)
		{
			if (relativeTo == Space.World) position = position + new Vector3(x, y, z); else Translate(x, y, z);
		}
	}

	// a box at its transform, sized by localScale
	public class Collider : Component
	{
		bool on = true;

		public bool enabled
		{
			get { return on; }
			set { if (on != value && gameObject.inScene) Engine.Log("collider " + (value ? "on " : "off ") + gameObject.name); on = value; }
		}

		internal override void CopyFrom(Component source) { on = ((Collider)source).on; }
	}

	public class Texture : Object
	{
		public Texture(string name) { this.name = name; }
	}

	public sealed class Texture2D : Texture
	{
		public Texture2D(string name) : base(name) { }
	}

	public class Material : Object
	{
		internal Renderer owner;
		Texture texture;

		public Texture mainTexture
		{
			get { return texture; }
			set { if (texture != value && owner.gameObject.inScene) Engine.Log("texture " + owner.gameObject.name + " = " + value); texture = value; }
		}
	}

	public class Renderer : Component
	{
		bool on = true;
		readonly Material ownMaterial;

		public Renderer() { ownMaterial = new Material(); ownMaterial.owner = this; }

		public Material material { get { return ownMaterial; } }

		public bool enabled
		{
			get { return on; }
			set { if (on != value && gameObject.inScene) Engine.Log((value ? "shown " : "hidden ") + gameObject.name + " (renderer)"); on = value; }
		}

		internal override void CopyFrom(Component source)
		{
			Renderer r = (Renderer)source;
			on = r.on;
			ownMaterial.mainTexture = r.material.mainTexture;
		}
	}

	public sealed class AudioClip : Object
	{
		public float length = 1f;
		public AudioClip(string name) { this.name = name; }
	}

	public sealed class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		internal float playedAt = float.MinValue;

		/// <summary>
		/// Every clip lasts one second here, so after Play at 2.00 it counts as playing until 3.00
		/// on the log clock.
		/// </summary>
		public bool isPlaying { get { return clip != null && Engine.clock - playedAt < clip.length; } }

		public void Play()
		{
			playedAt = Engine.clock;
			Engine.Log("sound " + gameObject.name + ": " + (clip != null ? clip.name : "(no clip)"));
		}

		internal override void CopyFrom(Component source) { clip = ((AudioSource)source).clip; volume = ((AudioSource)source).volume; }
	}

	public sealed class AnimationState
	{
		public float speed = 1f;
		public bool enabled;
		public float time;
	}

	public sealed class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		public string playing;
		public string pose = "";

		public AnimationState this[string name]
		{
			get
			{
				AnimationState s;
				if (!states.TryGetValue(name, out s)) states[name] = s = new AnimationState();
				return s;
			}
		}

		/// <summary>
		/// Unlike Unity, nothing plays: the name is only recorded, for Describe in the start, and
		/// the call always answers true.
		/// </summary>
		public bool Play(string animation) { playing = animation; return true; }
		// the pose is that of the enabled states at their times
		public void Sample() { pose = string.Join(", ", states.Where(s => s.Value.enabled).Select(s => s.Key + " at " + s.Value.time.ToString(CultureInfo.InvariantCulture) + "s")); }
	}

	public sealed class TextMesh : Component
	{
		string value = "";

		public string text
		{
			get { return value; }
			set { if (this.value != value && gameObject.inScene) Engine.Log("text " + gameObject.name + " = \"" + value + "\""); this.value = value; }
		}

		internal override void CopyFrom(Component source) { value = ((TextMesh)source).value; }
	}

	// a pinhole camera looking along +z from its position; the focal length is the screen's height in pixels
	public sealed class Camera : Behaviour
	{
		public static Camera main
		{
			get
			{
				foreach (GameObject go in GameObject.FindGameObjectsWithTag("MainCamera"))
					if (go.GetComponent<Camera>() != null) return go.GetComponent<Camera>();
				return null;
			}
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			// Unlike Unity, rotation and field of view are ignored. On 800x480, a point 2 ahead
			// and 0.5 up gives f 240 and y 240 + 120 = 360.
			Vector3 d = position - transform.position;
			float f = Screen.height / Math.Max(d.z, 0.001f);
			return new Vector3(Screen.width / 2f + d.x * f, Screen.height / 2f + d.y * f, d.z);
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			float f = position.z / Screen.height;
			return transform.position + new Vector3((position.x - Screen.width / 2f) * f, (position.y - Screen.height / 2f) * f, position.z);
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			return new Ray(transform.position, ScreenToWorldPoint(new Vector3(position.x, position.y, 1f)) - transform.position);
		}
	}
}
