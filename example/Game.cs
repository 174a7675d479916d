// The host's part: plays the player's commands on the stand-in engine and tells what changed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;

namespace Example
{
	/// <summary>
	/// Runs one play session: each public command goes through Step, which records the scene, runs
	/// the action, then returns the differences as indented text lines. Only the newest Game is
	/// current, so the static scene hooks reach only that one.
	/// </summary>
	public class Game
	{
		/// <summary>
		/// The game the scene hooks forward to. Each new Game sets it, so an older instance stops
		/// getting Loading and Loaded calls.
		/// </summary>
		static Game current;
		/// <summary>
		/// Prefs file path. When it is null, prefs are wiped at start and never written back.
		/// </summary>
		readonly string save;
		readonly StringBuilder output = new StringBuilder();
		/// <summary>
		/// Each object's state as of the last report, built by Snapshot. Report compares it with a
		/// fresh snapshot and then replaces it. Loaded also replaces it, so a new scene's objects
		/// are not listed as new.
		/// </summary>
		Dictionary<GameObject, string[]> shot;
		/// <summary>
		/// Copy of Engine.Prefs from the last report, so that only keys added or changed since then
		/// are printed.
		/// </summary>
		Dictionary<string, object> prefs;
		/// <summary>
		/// How many Engine.said lines have already been printed; Report prints from this index
		/// onward.
		/// </summary>
		int said;

		/// <summary>A game whose save is kept in that file; with no file, a new install that keeps nothing.</summary>
		public Game(string save)
		{
			this.save = save;
			Scenes.Register();
			Engine.Reset();
			// Static fields are reset before prefs are loaded, so the scripts start as in a fresh
			// process with the saved prefs.
			NewProcess();
			if (save != null) PlayerPrefs.Load(save); else PlayerPrefs.DeleteAll();
			// The hooks are added only while no Game exists yet. They read current rather than
			// capturing this, so each later Game is reached just by setting current below.
			if (current == null)
			{
				Engine.SceneLoading += scene => { if (current != null) current.Loading(scene); };
				Engine.SceneLoaded += scene => { if (current != null) current.Loaded(scene); };
			}
			current = this;
		}

		/// <summary>The scripts' static fields as a newly started game has them.</summary>
		static void NewProcess()
		{
			// Walks every MonoBehaviour type in the assembly that holds menuKodlar. Each writable
			// static field is set to its type's default (0, false or null), and then the static
			// initialiser is run again so field initialisers apply once more.
			foreach (Type t in typeof(menuKodlar).Assembly.GetTypes())
			{
				if (!typeof(MonoBehaviour).IsAssignableFrom(t)) continue;
				// Const and readonly fields are skipped; only writable statics are reset.
				foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
					if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
				if (t.TypeInitializer != null) t.TypeInitializer.Invoke(null, null);
			}
		}

		public bool Quit { get { return Engine.QuitRequested; } }

		/// <summary>Starts in the lobby and runs its first frames.</summary>
		public string Start()
		{
			// Runs two frames after loading, so the first report already covers the lobby's
			// startup.
			return Step(() =>
			{
				Engine.LoadScene("lobby");
				Engine.Frame();
				Engine.Frame();
			});
		}

		/// <summary>The player taps an object of that name or tag, or else the scene's UI button of that name.</summary>
		public string Tap(string name)
		{
			return Step(() =>
			{
				// A direct tap needs an object whose name or tag matches, that is active in the
				// hierarchy, and whose collider is enabled; the first such object found wins.
				GameObject target = Engine.Objects.FirstOrDefault(g => (g.name == name || g.tag == name) && g.activeInHierarchy
					&& g.collider != null && g.collider.enabled);
				if (target != null)
				{
					// The object's x and y are used as its screen point, which is how
					// Build.Tappable places tappable objects; z is dropped.
					Engine.Tap(new Vector3(target.transform.position.x, target.transform.position.y, 0));
					return;
				}
				// Drops the active and enabled checks only to explain the refusal. For example,
				// level icon "2 SP icon" is shown but its collider is off, so the player gets
				// "can't be tapped yet".
				GameObject hidden = Engine.Objects.FirstOrDefault(g => (g.name == name || g.tag == name) && g.collider != null);
				if (hidden != null)
				{
					output.Append("  " + name + (hidden.activeInHierarchy ? " can't be tapped yet\n" : " is not on the screen\n"));
					return;
				}
				bool onScreen;
				// If no object matches, the name falls back to the UI buttons the current scene
				// registered in Scenes.
				GameObject receiver = Scenes.Receiver(name, out onScreen);
				if (receiver == null)
				{
					output.Append("  there is nothing named " + name + " to tap here\n");
					return;
				}
				if (!onScreen)
				{
					output.Append("  the " + name + " button is not on the screen\n");
					return;
				}
				// A race button is let go again as the finger leaves it.
				if (receiver.GetComponent<frenButonKontrol>() != null)
				{
					// A race button is pressed and released with a zero hold, so it does not stay
					// held after a plain tap.
					Press(receiver, name, 0);
					return;
				}
				// Other UI buttons deliver the button's name as a message to the target's scripts,
				// followed by one frame.
				receiver.SendMessage(name);
				Engine.Frame();
			});
		}

		/// <summary>A race button held down for that many seconds, then let go.</summary>
		public string Hold(string name, float seconds)
		{
			return Step(() =>
			{
				bool onScreen;
				GameObject button = Scenes.Receiver(name, out onScreen);
				// Only race buttons (those with frenButonKontrol) can be held. Any other case is
				// reported as no button.
				if (button == null || button.GetComponent<frenButonKontrol>() == null || !onScreen)
				{
					output.Append("  there is no button " + name + " to hold here\n");
					return;
				}
				Press(button, name, seconds);
			});
		}

		/// <summary>A race button pressed, held that long (at least a frame), then let go.</summary>
		static void Press(GameObject button, string name, float seconds)
		{
			// The button's own name presses it. "fren" is released with "frenCek" and the steering
			// buttons with "ButtonSifirla"; one more frame then lets the release take effect.
			button.SendMessage(name);
			Engine.Run(seconds);
			button.SendMessage(name == "fren" ? "frenCek" : "ButtonSifirla");
			Engine.Frame();
		}

		public string Wait(float seconds) { return Step(() => Engine.Run(seconds)); }

		public string Type(string text) { return Step(() => { Engine.Type(text); output.Append("  typed \"" + text + "\"\n"); Engine.Frame(); }); }

		/// <summary>
		/// Sets only the x tilt; y and z go to 0.
		/// </summary>
		public string Tilt(float x) { return Step(() => { Input.acceleration = new Vector3(x, 0, 0); Engine.Frame(); }); }

		public string Offline()
		{
			return Step(() =>
			{
				Application.internetReachability = NetworkReachability.NotReachable;
				output.Append("  the network is unreachable\n");
				Engine.Frame();
			});
		}

		/// <summary>
		/// Order matters. The baselines (objects, prefs, said count, login flag) are taken before
		/// the action, so the output shows only this command's effects. The status line follows the
		/// report, and prefs are saved after every command when a save path exists.
		/// </summary>
		string Step(Action action)
		{
			output.Clear();
			shot = Snapshot();
			prefs = new Dictionary<string, object>(Engine.Prefs);
			said = Engine.said.Count;
			bool connected = facebookButton2.baglanti;
			action();
			Report();
			// Reported only when the flag goes from false to true during this command.
			if (facebookButton2.baglanti && !connected) output.Append("  Facebook login: the game counts as connected (no sign-in happens here)\n");
			string status = Scenes.Status();
			if (status != null) output.Append("  " + status + "\n");
			if (save != null) PlayerPrefs.Save(save);
			return output.ToString();
		}

		/// <summary>
		/// Reports the old scene's changes before the "scene:" line, while its objects are still
		/// there to compare.
		/// </summary>
		void Loading(string scene)
		{
			Report();
			output.Append("  scene: " + scene + "\n");
		}

		void Loaded(string scene)
		{
			// A fresh baseline for the new scene, so its initial objects don't all print as "new".
			shot = Snapshot();
		}

		/// <summary>
		/// Shows one level of parent only. For example, sagButton under OyunButtonlar prints as
		/// "OyunButtonlar/sagButton".
		/// </summary>
		static string Name(GameObject g)
		{
			Transform p = g.transform.parent;
			return p == null ? g.name : p.gameObject.name + "/" + g.name;
		}

		/// <summary>
		/// Nine slots per object, null where the component is missing: 0 shown/hidden in the
		/// hierarchy, 1 own active flag, 2 text (TextMesh before GUIText), 3 colour, 4 texture
		/// name, 5 drawn state, 6 clip plus direction plus "#" and play count, 7 camera on/off, 8
		/// position (cameras only). The play count makes a replay of the same clip count as a
		/// change.
		/// </summary>
		static Dictionary<GameObject, string[]> Snapshot()
		{
			Dictionary<GameObject, string[]> s = new Dictionary<GameObject, string[]>();
			foreach (GameObject g in Engine.Objects)
			{
				TextMesh text = g.GetComponent<TextMesh>();
				GUIText label = g.GetComponent<GUIText>();
				Renderer r = g.renderer;
				Animation a = g.animation;
				Camera c = g.camera;
				s[g] = new[]
				{
					g.activeInHierarchy ? "shown" : "hidden",
					g.active ? "on" : "off",
					text != null ? text.text : label != null ? label.text : null,
					r == null ? null : r.material.color.ToString(),
					r == null || r.material.mainTexture == null ? null : r.material.mainTexture.name,
					r == null ? null : r.enabled ? "drawn" : "not drawn",
					a == null || a.clip == null ? null : a.clip + (a[a.clip].speed < 0 ? " backwards" : "") + "#" + a.played,
					c == null ? null : c.enabled ? "camera on" : "camera off",
					c == null ? null : g.transform.position.ToString(),
				};
			}
			return s;
		}

		/// <summary>What a panel that has just come on shows: its objects that are on, by name.</summary>
		static string Inside(GameObject g, Dictionary<GameObject, string[]> now)
		{
			// Lists the descendants that are shown and have no text, such as buttons and
			// backgrounds. Text children are left to the separate "says" lines.
			List<string> names = new List<string>();
			foreach (var kv in now)
				if (kv.Key != g && kv.Value[0] == "shown" && kv.Value[2] == null && kv.Key.transform.parent != null && Below(kv.Key.transform, g.transform))
					names.Add(kv.Key.name);
			return names.Count == 0 ? "" : " (with " + string.Join(", ", names) + ")";
		}

		static bool Below(Transform t, Transform top)
		{
			// Checks strict ancestry: walks up from t's parent, so t is never below itself.
			for (Transform p = t.parent; p != null; p = p.parent) if (p == top) return true;
			return false;
		}

		void Report()
		{
			Dictionary<GameObject, string[]> now = Snapshot();
			foreach (var kv in now)
			{
				GameObject g = kv.Key;
				string[] after = kv.Value, before;
				// An object missing from the last snapshot is printed as new only if it is shown.
				if (!shot.TryGetValue(g, out before))
				{
					if (after[0] == "shown") output.Append("  new: " + Name(g) + "\n");
					continue;
				}
				Transform p = g.transform.parent;
				string[] parentBefore, parentAfter;
				// True when the parent switched between shown and hidden in this step and the
				// child now matches it. The child's change then follows from the parent's and is
				// not printed, unless the child's own active flag changed too.
				bool parentTurned = p != null && shot.TryGetValue(p.gameObject, out parentBefore) && now.TryGetValue(p.gameObject, out parentAfter)
					&& parentBefore[0] != parentAfter[0] && parentAfter[0] == after[0];
				if (before[0] != after[0] && (!parentTurned || before[1] != after[1]))
					output.Append("  " + after[0] + ": " + Name(g) + (before[0] != after[0] && after[0] == "shown" ? Inside(g, now) : "") + "\n");
				// Hidden objects print nothing more.
				if (after[0] != "shown") continue;
				// Text is printed when it changes, or when the object has just appeared with
				// non-empty text. Colour and texture follow the same pattern, except that plain
				// white is not printed on appearance.
				if (after[2] != before[2] || before[0] != "shown" && !string.IsNullOrEmpty(after[2]))
					output.Append("  " + Name(g) + " says \"" + after[2] + "\"\n");
				if (after[3] != before[3] || before[0] != "shown" && after[3] != null && after[3] != Color.white.ToString()) output.Append("  " + Name(g) + " colour " + after[3] + "\n");
				if (after[4] != before[4] || before[0] != "shown" && after[4] != null) output.Append("  " + Name(g) + " texture " + after[4] + "\n");
				if (after[5] != before[5]) output.Append("  " + Name(g) + " " + after[5] + "\n");
				// The "#count" part is dropped from the printed line; it serves only to detect
				// replays.
				if (after[6] != before[6] && after[6] != null) output.Append("  " + Name(g) + " plays " + after[6].Split('#')[0] + "\n");
				if (after[7] != before[7]) output.Append("  " + Name(g) + " " + after[7] + "\n");
				if (after[8] != before[8]) output.Append("  " + Name(g) + " moves to " + after[8] + "\n");
			}
			foreach (var kv in shot)
				if (!now.ContainsKey(kv.Key) && kv.Value[0] == "shown") output.Append("  gone: " + Name(kv.Key) + "\n");
			// New or changed keys are printed, with strings quoted. Deleted keys are not reported.
			foreach (var kv in Engine.Prefs)
			{
				object old;
				if (!prefs.TryGetValue(kv.Key, out old) || !Equals(old, kv.Value))
					output.Append("  saved " + kv.Key + " = " + (kv.Value is string ? "\"" + kv.Value + "\"" : kv.Value) + "\n");
			}
			prefs = new Dictionary<string, object>(Engine.Prefs);
			// Runs of identical lines collapse. For example, "a", "a", "b" prints "a (x2)" then
			// "b".
			for (int i = said; i < Engine.said.Count; )
			{
				int n = 1;
				while (i + n < Engine.said.Count && Engine.said[i + n] == Engine.said[i]) n++;
				output.Append("  " + Engine.said[i] + (n > 1 ? " (x" + n + ")" : "") + "\n");
				i += n;
			}
			said = Engine.said.Count;
			// The current state becomes the baseline for the next report.
			shot = now;
		}
	}
}
