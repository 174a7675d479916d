// Stand-in for the Unity engine (not the real engine): objects, components and messages, as far
// as the game's scripts use them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

		internal bool destroyed;

		public static implicit operator bool(Object o) { return o is object && !o.destroyed; }

		/// <summary>Removes the object (or component) after t seconds of game time.</summary>
		public static void Destroy(Object obj, float t) { Engine.ScheduleDestroy(obj, t); }

		/// <summary>Copies the object, its children and their components into the scene.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// Whether original is a GameObject or a component, this returns the copied GameObject;
			// Unity returns a copy of the same type as original, so a component passed in gives
			// back the copied component.
			GameObject source = original is Component ? ((Component)original).gameObject : (GameObject)original;
			GameObject copy = Engine.Copy(source, position, rotation);
			copy.name = source.name + "(Clone)";
			return copy;
		}

		public override string ToString() { return name; }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelf = true;
		internal bool inScene;
		Transform _transform;

		public GameObject(string name) : this(name, true) { }

		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			tag = "Untagged";
			this.inScene = inScene;
			if (inScene) Engine.objects.Add(this);
			_transform = AddComponent<Transform>();
		}

		public string tag { get; set; }
		public GameObject gameObject { get { return this; } }
		public Transform transform { get { return _transform; } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }

		/// <summary>Its own flag; whether it counts as active also depends on its parents.</summary>
		public bool active { get { return activeSelf; } set { SetActive(value); } }

		public bool activeInHierarchy
		{
			get
			{
				if (!inScene || destroyed) return false;
				for (Transform t = transform; t != null; t = t.parent)
					if (!t.gameObject.activeSelf) return false;
				return true;
			}
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
			if (value && activeInHierarchy) Engine.AwakeTree(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			c.gameObject = this;
			c.name = name;
			components.Add(c);
			if (!(c is Transform) && activeInHierarchy) Engine.Awake(c);
			return c;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component c in components) if (c is T) return (T)c;
			return null;
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in components) if (type.IsInstanceOfType(c)) return c;
			return null;
		}

		/// <summary>
		/// Searches depth first and, unlike Unity, also returns components on inactive children;
		/// Unity's GetComponentInChildren(Type) skips inactive objects by default.
		/// </summary>
		public Component GetComponentInChildren(Type type)
		{
			Component c = GetComponent(type);
			if (c != null) return c;
			foreach (Transform child in transform)
			{
				c = child.gameObject.GetComponentInChildren(type);
				if (c != null) return c;
			}
			return null;
		}

		public void SendMessage(string methodName) { Engine.Send(this, methodName, null, false, false); }
		public void SendMessage(string methodName, object value) { Engine.Send(this, methodName, value, true, false); }
		public void BroadcastMessage(string methodName) { Engine.Send(this, methodName, null, false, true); }
		public void BroadcastMessage(string methodName, object parameter) { Engine.Send(this, methodName, parameter, true, true); }

		/// <summary>The first active object of that name.</summary>
		public static GameObject Find(string name)
		{
			foreach (GameObject g in Engine.objects) if (g.name == name && g.activeInHierarchy) return g;
			return null;
		}

		/// <summary>The first active object with that tag.</summary>
		public static GameObject FindWithTag(string tag)
		{
			// Any tag string is accepted, and an unknown one just gives null; Unity throws for a
			// tag that is not defined in the project.
			foreach (GameObject g in Engine.objects) if (g.tag == tag && g.activeInHierarchy) return g;
			return null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		internal Component Clone() { return (Component)MemberwiseClone(); }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Animation animation { get { return gameObject.animation; } }
		public Camera camera { get { return gameObject.camera; } }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public Collider collider { get { return gameObject.collider; } }
		public GUIText guiText { get { return gameObject.GetComponent<GUIText>(); } }

		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }

		public void SendMessage(string methodName) { gameObject.SendMessage(methodName); }
		public void SendMessage(string methodName, object value) { gameObject.SendMessage(methodName, value); }
		public void BroadcastMessage(string methodName) { gameObject.BroadcastMessage(methodName); }
		public void BroadcastMessage(string methodName, object parameter) { gameObject.BroadcastMessage(methodName, parameter); }
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// Setting enabled here only flips the flag, and SetActive likewise only wakes components;
		/// unlike Unity, neither sends OnEnable or OnDisable.
		/// </summary>
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public void StartCoroutine(IEnumerator routine) { Engine.StartCoroutine(this, routine); }

		public static void print(object message) { Debug.Log(message); }
	}

	public class Transform : Component, IEnumerable
	{
		Transform _parent;
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 localPosition { get; set; }
		public Quaternion localRotation { get; set; } = Quaternion.identity;

		public Transform parent
		{
			get { return _parent; }
			set
			{
				// Keeps the world position and rotation, as the engine does.
				Vector3 p = position;
				Quaternion r = rotation;
				if (_parent != null) _parent.children.Remove(this);
				_parent = value;
				if (_parent != null) _parent.children.Add(this);
				position = p;
				rotation = r;
			}
		}

		public Vector3 position
		{
			get { return _parent == null ? localPosition : _parent.position + _parent.rotation * localPosition; }
			set { localPosition = _parent == null ? value : _parent.rotation.Inverse() * (value - _parent.position); }
		}

		public Quaternion rotation
		{
			get { return _parent == null ? localRotation : _parent.rotation * localRotation; }
			set { localRotation = _parent == null ? value : _parent.rotation.Inverse() * value; }
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } }
		public Vector3 forward { get { return rotation * Vector3.forward; } }

		public void LookAt(Vector3 worldPosition)
		{
			Vector3 d = worldPosition - position;
			if (d != Vector3.zero) rotation = Quaternion.LookRotation(d);
		}

		/// <summary>Turns by the Euler angles given, about its own axes.</summary>
		public void Rotate(Vector3 eulerAngles) { localRotation = localRotation * Quaternion.Euler(eulerAngles.x, eulerAngles.y, eulerAngles.z); }

		/// <summary>Moves along its own axes.</summary>
		public void Translate(Vector3 translation) { position = position + rotation * translation; }

		public IEnumerator GetEnumerator() { return new List<Transform>(children).GetEnumerator(); }
	}

	public class Renderer : Component
	{
		Material _material;
		public Material material { get { return _material ?? (_material = new Material()); } set { _material = value; } }
		public bool enabled { get; set; } = true;
	}

	public class Material : Object
	{
		public Color color { get; set; } = Color.white;
		public Texture mainTexture { get; set; }
		/// <summary>
		/// Only "_Color" changes anything here, matching Unity's color shorthand for that property;
		/// a call with any other property name is dropped.
		/// </summary>
		public void SetColor(string propertyName, Color c) { if (propertyName == "_Color") color = c; }
	}

	public class Texture : Object
	{
		/// <summary>A blank placeholder texture, known by its name.</summary>
		public Texture(string name) { this.name = name; }
	}

	public class TextMesh : Component
	{
		public string text { get; set; } = "";
	}

	public class GUIText : Component
	{
		public string text { get; set; } = "";
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		/// <summary>Plays nothing: there is no sound here.</summary>
		public void PlayOneShot(AudioClip clip) { }
	}

	public static class AudioListener
	{
		public static float volume { get; set; } = 1;
	}

	public class AnimationState
	{
		public string name { get; internal set; }
		public float speed { get; set; } = 1;
		public float time { get; set; }
		/// <summary>
		/// In this stub, length is a settable fixed 1; in Unity it is read-only and comes from the
		/// clip.
		/// </summary>
		public float length { get; set; } = 1;
	}

	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		/// <summary>The clip last played or crossfaded to; nothing moves.</summary>
		public string clip { get; private set; }

		public AnimationState this[string name]
		{
			get
			{
				AnimationState s;
				// An unknown name creates a new state here, and Play always returns true; in Unity
				// the indexer gives null and Play returns false for a clip the Animation does not
				// have.
				if (!states.TryGetValue(name, out s)) states[name] = s = new AnimationState { name = name };
				return s;
			}
		}

		/// <summary>How many times a clip was played or crossfaded to.</summary>
		public int played { get; private set; }

		public bool Play(string animation) { clip = this[animation].name; played++; return true; }
		public void CrossFade(string animation) { Play(animation); }
	}

	public class Camera : Behaviour
	{
		/// <summary>The enabled camera on an active object tagged "MainCamera".</summary>
		public static Camera main
		{
			get
			{
				foreach (Camera c in allCameras) if (c.tag == "MainCamera") return c;
				return null;
			}
		}

		public static Camera mainCamera { get { return main; } }

		public static Camera[] allCameras
		{
			get
			{
				List<Camera> list = new List<Camera>();
				foreach (GameObject g in Engine.objects)
					if (g.activeInHierarchy)
						foreach (Component c in g.components)
							if (c is Camera && ((Camera)c).enabled) list.Add((Camera)c);
				return list.ToArray();
			}
		}

		/// <summary>The screen maps straight onto the world.</summary>
		public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }

		/// <summary>The ray along +z through the world point (x, y), from far in front of everything.</summary>
		public Ray ScreenPointToRay(Vector3 position)
		{
			return new Ray(new Vector3(position.x, position.y, -1e6f), Vector3.forward);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public static class Debug
	{
		/// <summary>Shows nothing: the log is not printed here.</summary>
		public static void Log(object message) { }
	}

	public static class Gizmos
	{
		public static Color color { get; set; }
		public static void DrawSphere(Vector3 center, float radius) { }
		public static void DrawLine(Vector3 from, Vector3 to) { }
	}

	public static class GUI
	{
		/// <summary>Shows the text given, or the text the player typed since the last call.</summary>
		public static string TextField(Rect position, string text)
		{
			string typed = Input.typed;
			Input.typed = null;
			return typed ?? text;
		}
	}
}
