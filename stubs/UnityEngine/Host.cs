// Stands in for the Unity engine: the host's part, what the engine does with a scene. It makes a scene's
// objects, adds scripts to them and fills their inspector fields, runs Start, the frames (FixedUpdate, one
// physics step, Update, coroutines), passes on taps, keys, tilt and touches, and loads the level the scripts
// ask for by clearing the scene. Tests and the example use it; the scripts never do.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		public const float Step = 0.02f;

		internal static readonly List<GameObject> scene = new List<GameObject>();
		static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();
		static readonly List<Routine> routines = new List<Routine>();
		static double time;

		public static readonly List<string> Sounds = new List<string>(), Urls = new List<string>(), Saved = new List<string>();
		public static readonly List<string> Reported = new List<string>(), Log = new List<string>();
		public static bool QuitAsked;
		public static int Level, AskedLevel = -1;
		// Builds the objects of the level the scripts asked for.
		public static Action<int> Loader;

		public static IEnumerable<GameObject> Objects { get { return scene; } }
		public static IReadOnlyDictionary<string, object> Prefs { get { return PlayerPrefs.values; } }

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public double until;
		}

		// A new run on a device with a 1920x1200 screen.
		public static void Reset()
		{
			Clear();
			time = 0;
			assets.Clear();
			PlayerPrefs.values.Clear();
			foreach (var list in new[] { Sounds, Urls, Saved, Reported, Log }) list.Clear();
			QuitAsked = false;
			Level = 0;
			AskedLevel = -1;
			Time.timeScale = 1;
			Screen.width = 1920;
			Screen.height = 1200;
			Input.acceleration = new Vector3(0, 0, 0);
			Input.mousePosition = new Vector3(0, 0, 0);
			QualitySettings.SetQualityLevel(0, true);
		}

		public static GameObject Find(string name) { return scene.Find(o => o.name == name); }

		// The scene's object of that name, made on first use as a plain model: a Renderer and an AudioSource.
		public static GameObject Make(string name)
		{
			GameObject go = Find(name);
			if (go != null) return go;
			go = new GameObject(name);
			go.AddComponent<Renderer>();
			go.AddComponent<AudioSource>();
			return go;
		}

		public static T Add<T>(string objectName, Action<T> set = null) where T : Component
		{
			T component = Make(objectName).AddComponent<T>();
			if (set != null) set(component);
			return component;
		}

		// Fills each empty public UnityEngine.Object field of the scripts with the scene's object of that
		// field's name (GUI elements start hidden and effects off, as the scenes hold them), then runs Start.
		public static void Begin()
		{
			List<MonoBehaviour> scripts = Scripts();
			foreach (MonoBehaviour script in scripts)
				foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
					if (typeof(Object).IsAssignableFrom(field.FieldType) && field.GetValue(script) == null)
						field.SetValue(script, Named(field.Name, field.FieldType));
			foreach (MonoBehaviour script in scripts)
				if (script.enabled) Call(script, "Start");
		}

		static Object Named(string name, Type type)
		{
			if (type != typeof(GameObject) && !typeof(Component).IsAssignableFrom(type))
			{
				Object asset;
				string key = type.Name + ":" + name;
				if (!assets.TryGetValue(key, out asset))
				{
					asset = (Object)Activator.CreateInstance(type, true);
					asset.name = name;
					assets[key] = asset;
				}
				return asset;
			}
			GameObject go = Make(name);
			if (type == typeof(GameObject)) return go;
			Component component = go.GetComponent(type);
			if (component != null) return component;
			component = go.AddComponent(type);
			if (component is GUIElement) ((GUIElement)component).enabled = false;
			if (component is ParticleSystem) ((ParticleSystem)component).enableEmission = false;
			if (component is ParticleEmitter) ((ParticleEmitter)component).emit = false;
			return component;
		}

		static List<MonoBehaviour> Scripts()
		{
			return scene.ToList().SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
		}

		// One frame: FixedUpdate and a physics step, Update, then the coroutines that are due.
		public static void Frame()
		{
			Time.deltaTime = Step * Time.timeScale;
			if (Time.timeScale > 0)
			{
				foreach (MonoBehaviour script in Scripts())
					if (script.enabled && !script.gameObject.destroyed) Call(script, "FixedUpdate");
				foreach (GameObject go in scene.ToList())
				{
					var body = go.GetComponent<Rigidbody>();
					if (body != null) body.Step();
				}
			}
			foreach (MonoBehaviour script in Scripts())
				if (script.enabled && !script.gameObject.destroyed) Call(script, "Update");
			time += Time.deltaTime;
			foreach (Routine routine in routines.ToList())
				if (routines.Contains(routine) && time >= routine.until - 0.0001) Advance(routine);
			Input.keysDown.Clear();
			Input.touches.Clear();
			Input.mouseDown = false;
			if (AskedLevel >= 0)
			{
				Level = AskedLevel;
				AskedLevel = -1;
				Clear();
				if (Loader != null) Loader(Level);
			}
		}

		public static void Wait(float seconds)
		{
			for (int i = (int)Math.Round(seconds / Step); i > 0; i--) Frame();
		}

		// The mouse button goes down on the object for one frame, at its place on the screen (GUI elements
		// are placed in viewport coordinates): its scripts' OnMouseDown runs first.
		public static void Tap(string name)
		{
			GameObject go = Find(name);
			if (go == null) throw new ArgumentException("No object " + name + " in level " + Level);
			Input.mousePosition = new Vector3(go.transform.position.x * Screen.width, go.transform.position.y * Screen.height, 0);
			Input.mouseDown = true;
			foreach (MonoBehaviour script in go.components.OfType<MonoBehaviour>().ToList())
				if (script.enabled) Call(script, "OnMouseDown");
			Frame();
		}

		public static void Tap(float x, float y)
		{
			Input.mousePosition = new Vector3(x, y, 0);
			Input.mouseDown = true;
			Frame();
		}

		public static void Key(KeyCode key)
		{
			Input.keysDown.Add(key);
			Frame();
		}

		// The device's tilt, held until changed.
		public static void Tilt(float x, float y) { Input.acceleration = new Vector3(x, y, 0); }

		// Two fingers moving the given pixels apart in one frame.
		public static void Pinch(float pixels)
		{
			float cx = Screen.width / 2f, cy = Screen.height / 2f, d = pixels / 2;
			Input.touches.Add(new Touch { position = new Vector2(cx - 50 - d, cy), deltaPosition = new Vector2(-d, 0) });
			Input.touches.Add(new Touch { position = new Vector2(cx + 50 + d, cy), deltaPosition = new Vector2(d, 0) });
			Frame();
		}

		internal static void Send(GameObject go, string methodName)
		{
			bool received = false;
			foreach (MonoBehaviour script in go.components.OfType<MonoBehaviour>().ToList())
				received |= Call(script, methodName);
			if (!received) Say("SendMessage " + methodName + " has no receiver!");
		}

		// Runs the method of that name; one that returns IEnumerator goes on as a coroutine.
		static bool Call(MonoBehaviour script, string methodName)
		{
			MethodInfo method = script.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
			if (method == null) return false;
			try
			{
				var body = method.Invoke(script, null) as IEnumerator;
				if (body != null) Advance(new Routine { owner = script, body = body });
			}
			catch (TargetInvocationException e)
			{
				Say(e.InnerException.ToString());
			}
			return true;
		}

		static void Advance(Routine routine)
		{
			routines.Remove(routine);
			if (routine.owner.gameObject.destroyed) return;
			try
			{
				if (!routine.body.MoveNext()) return;
			}
			catch (Exception e)
			{
				Say(e.ToString());
				return;
			}
			var wait = routine.body.Current as WaitForSeconds;
			routine.until = time + (wait == null ? 0 : wait.seconds);
			routines.Add(routine);
		}

		// Takes an object out of its scene (its coroutines end with it), or a component off its object.
		internal static void Destroy(Object obj)
		{
			var go = obj as GameObject;
			if (go != null)
			{
				go.destroyed = true;
				scene.Remove(go);
				routines.RemoveAll(r => r.owner.gameObject == go);
			}
			var component = obj as Component;
			if (component != null) component.gameObject.components.Remove(component);
		}

		static void Clear()
		{
			foreach (GameObject go in scene) go.destroyed = true;
			scene.Clear();
			routines.Clear();
		}

		static void Say(string message)
		{
			Log.Add(message);
			Console.Error.WriteLine(message);
		}
	}
}
