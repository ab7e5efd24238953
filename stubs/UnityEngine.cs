// Stand-in for the Unity engine (namespaces UnityEngine and UnityEngine.UI): only the members the
// scripts call, and Engine, the host's side, which lays out scenes and runs the frames as Unity
// does. No rendering, no physics: the host makes two objects meet.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	/// <summary>
	/// The host's side: the build's scenes, the loaded scene's objects, the frame loop and the
	/// lines the stand-ins print.
	/// </summary>
	public static class Engine
	{
		public static string[] scenes = { };
		public static Action<string> layout = s => { };
		public static string scene;
		public static bool quit;
		public static readonly List<GameObject> objects = new List<GameObject>();
		public static readonly Dictionary<string, int> prefs = new Dictionary<string, int>();
		public static readonly List<string> said = new List<string>();
		internal static readonly List<(MonoBehaviour who, string what, double due)> invokes = new List<(MonoBehaviour, string, double)>();
		internal static string next;
		internal static double clock;

		public static void say(string line)
		{
			said.Add(line);
			Console.WriteLine(line);
		}

		/// <summary>Opens a scene now: the old objects and their pending Invoke calls go.</summary>
		public static void load(string name)
		{
			objects.Clear();
			invokes.Clear();
			scene = name;
			Application.loadedLevel = Array.IndexOf(scenes, name);
			layout(name);
		}

		/// <summary>One frame of that many seconds, scaled by Time.timeScale.</summary>
		public static void frame(float seconds = 0.02f)
		{
			Time.deltaTime = seconds * Time.timeScale;
			clock += Time.deltaTime;
			Time.time = (float)clock;
			foreach (var b in live(b => !b.awoken))
			{
				b.awoken = true;
				call(b, "Awake");
				if (b.enabled) call(b, "OnEnable");
			}
			foreach (var b in live(b => !b.started && b.enabled))
			{
				b.started = true;
				call(b, "Start");
			}
			foreach (var b in live(b => b.started))
				if (b.enabled && b.gameObject.activeSelf) call(b, "Update");
			foreach (var i in invokes.Where(i => i.due <= clock).ToList())
				if (invokes.Remove(i)) call(i.who, i.what);
			if (next != null)
			{
				var s = next;
				next = null;
				load(s);
			}
		}

		/// <summary>A key down for one frame, up the next.</summary>
		public static void key(KeyCode k)
		{
			Input.held = k;
			frame();
			Input.held = null;
			Input.up = k;
			frame();
			Input.up = null;
		}

		/// <summary>
		/// Two objects meet: each gets OnTriggerEnter and OnCollisionEnter naming the other, unless
		/// either is off or has no enabled collider.
		/// </summary>
		public static bool touch(GameObject a, GameObject b)
		{
			bool solid(GameObject o) => o.activeSelf && o.GetComponent<Collider>() is Collider c && c.enabled;
			if (!solid(a) || !solid(b)) return false;
			foreach (var (one, other) in new[] { (a, b), (b, a) })
				foreach (var m in one.components.OfType<MonoBehaviour>().ToList())
				{
					call(m, "OnTriggerEnter", other.GetComponent<Collider>());
					call(m, "OnCollisionEnter", new Collision { gameObject = other });
				}
			return true;
		}

		/// <summary>A new start of the app: no scene, no saved data, nothing printed, no ads.</summary>
		public static void reset()
		{
			objects.Clear();
			invokes.Clear();
			scene = null;
			prefs.Clear();
			said.Clear();
			quit = false;
			next = null;
			clock = 0;
			Time.time = Time.deltaTime = 0;
			Time.timeScale = 1;
			admob.Admob.reset();
			Heyzap.HZInterstitialAd.available = false;
			StartApp.StartAppWrapper.loaded = false;
		}

		static List<MonoBehaviour> live(Func<MonoBehaviour, bool> which)
		{
			return objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(which).ToList();
		}

		/// <summary>Calls a message by name, private or not, where the component has it.</summary>
		internal static void call(object who, string message, params object[] args)
		{
			var m = who.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null || m.GetParameters().Length != args.Length) return;
			try { m.Invoke(who, args); }
			catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
		}
	}

	public class GameObject
	{
		public string name;
		public string tag = "Untagged";
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public bool activeSelf { get { return active; } }

		public void SetActive(bool value)
		{
			active = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var c = new T { gameObject = this };
			components.Add(c);
			return c;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponents<T>()
		{
			return components.OfType<T>().ToArray();
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return Engine.objects.FirstOrDefault(o => o.active && o.tag == tag);
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		/// <summary>Calls the method after that many seconds of scaled time.</summary>
		public void Invoke(string methodName, float time)
		{
			Engine.invokes.Add((this, methodName, Engine.clock + time));
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
	}

	public class Rigidbody : Component
	{
		public bool isKinematic;
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class Collision
	{
		public GameObject gameObject { get; internal set; }
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class Animator : Behaviour
	{
		public readonly List<string> triggers = new List<string>();
		public void SetTrigger(string name) { triggers.Add(name); }
	}

	public class Renderer : Component
	{
		public readonly Material material = new Material();
	}

	public class Material
	{
		readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
		public void SetTextureOffset(string name, Vector2 value) { offsets[name] = value; }
		public Vector2 GetTextureOffset(string name) { return offsets.TryGetValue(name, out var v) ? v : new Vector2(0, 0); }
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public override string ToString() { return string.Format("({0:F2}, {1:F2})", x, y); }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		/// <summary>t is clamped to 0..1, as Unity's.</summary>
		public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
		{
			t = Math.Clamp(t, 0f, 1f);
			return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
		}

		public override string ToString() { return string.Format("({0:F2}, {1:F2}, {2:F2})", x, y, z); }
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
		public static float timeScale = 1;
	}

	/// <summary>Ints kept in memory for the run; a missing key reads 0.</summary>
	public static class PlayerPrefs
	{
		public static void SetInt(string key, int value) { Engine.prefs[key] = value; }
		public static int GetInt(string key) { return Engine.prefs.TryGetValue(key, out var v) ? v : 0; }
		public static void Save() { }
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void LoadLevel(string name) { Engine.next = name; }
		public static void LoadLevel(int index) { Engine.next = Engine.scenes[index]; }

		public static void Quit()
		{
			Engine.say("quit");
			Engine.quit = true;
		}

		public static void OpenURL(string url) { Engine.say("open " + url); }
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		internal static KeyCode? held, up;
		public static bool GetKey(KeyCode key) { return held == key; }
		public static bool GetKeyUp(KeyCode key) { return up == key; }
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.say("" + message); }
	}
}

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
	}
}
