// The host's part: small helpers that the scene builders make objects with.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace Example
{
	static class Build
	{
		/// <summary>Objects made for fields, by name: scripts that name the same thing share it.</summary>
		public static readonly Dictionary<string, GameObject> named = new Dictionary<string, GameObject>();

		public static GameObject Obj(string name, GameObject parent = null, float x = 0, float y = 0, float z = 0, bool active = true, string tag = null)
		{
			GameObject g = new GameObject(name);
			if (tag != null) g.tag = tag;
			if (parent != null) g.transform.parent = parent.transform;
			g.transform.localPosition = new Vector3(x, y, z);
			g.active = active;
			named[name] = g;
			return g;
		}

		/// <summary>An object the player can tap: it has a collider, and its (x, y) is its screen point.</summary>
		public static GameObject Tappable(string name, string tag, GameObject parent, float x, float y, bool active = true)
		{
			GameObject g = Obj(name, parent, x, y, 0, active, tag);
			g.AddComponent<Collider>();
			return g;
		}

		public static TextMesh Text(string name, GameObject parent = null, string text = "")
		{
			TextMesh t = Obj(name, parent).AddComponent<TextMesh>();
			t.text = text;
			return t;
		}

		/// <summary>
		/// Fills the script's public fields that are still empty with plain objects named after the
		/// field: under the given parent, or shared by name across the scene when the parent is null.
		/// </summary>
		public static void Fill(Component script, GameObject parent = null)
		{
			foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				if (f.GetValue(script) != null) continue;
				Type t = f.FieldType;
				if (t == typeof(AudioClip)) { f.SetValue(script, new AudioClip { name = f.Name }); continue; }
				if (t != typeof(GameObject) && t != typeof(Transform) && !typeof(Component).IsAssignableFrom(t)) continue;
				GameObject g;
				if (parent != null || !named.TryGetValue(f.Name, out g)) g = Obj(f.Name, parent);
				if (t == typeof(GameObject)) f.SetValue(script, g);
				else if (t == typeof(Transform)) f.SetValue(script, g.transform);
				else f.SetValue(script, g.GetComponent(t) ?? Add(g, t));
			}
		}

		/// <summary>Adds a component of a type known only when the scene is built.</summary>
		public static Component Add(GameObject g, Type t)
		{
			MethodInfo add = typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(t);
			return (Component)add.Invoke(g, null);
		}

		/// <summary>Puts the named objects under a parent, keeping their own places.</summary>
		public static void Under(string parent, params string[] children)
		{
			foreach (string c in children) named[c].transform.parent = named[parent].transform;
		}

		/// <summary>Sets the named objects' own active flags.</summary>
		public static void Active(bool value, params string[] names)
		{
			foreach (string n in names) named[n].active = value;
		}
	}
}
