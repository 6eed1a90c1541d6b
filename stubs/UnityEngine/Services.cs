// Stands in for the Unity engine: input, application, settings, screen, resources and the Social API
// (Game Center, a sign-in service that can't be had here: it keeps what was reported).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public enum KeyCode
	{
		A, D, S, W, Space, Return, Escape, UpArrow, DownArrow, LeftArrow, RightArrow, LeftShift, RightShift
	}

	public struct Touch
	{
		public Vector2 position, deltaPosition;
	}

	// Set by the host: keys pressed this frame, the mouse button and position, the device's tilt, touches.
	public static class Input
	{
		internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		internal static readonly List<Touch> touches = new List<Touch>();
		internal static bool mouseDown;

		public static Vector3 mousePosition { get; internal set; }
		public static Vector3 acceleration { get; internal set; }
		public static int touchCount { get { return touches.Count; } }

		public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
		public static bool GetMouseButtonDown(int button) { return button == 0 && mouseDown; }
		public static bool GetMouseButton(int button) { return button == 0 && mouseDown; }
		public static Touch GetTouch(int index) { return touches[index]; }
	}

	public static class Application
	{
		// The host loads the level asked for.
		public static void LoadLevel(int index) { Host.AskedLevel = index; }

		// Nothing is opened: the address is kept.
		public static void OpenURL(string url) { Host.Urls.Add(url); }

		public static void Quit() { Host.QuitAsked = true; }
	}

	// Keeps the values for the run.
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { object v; return values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
		public static string GetString(string key, string defaultValue) { object v; return values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue; }
		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value); }

		static void Set(string key, object value)
		{
			values[key] = value;
			Host.Saved.Add(key + " = " + value);
		}
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Screen
	{
		public static int width { get; internal set; }
		public static int height { get; internal set; }
		public static int sleepTimeout { get; set; }

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
		}
	}

	public static class QualitySettings
	{
		static int level;

		public static int GetQualityLevel() { return level; }
		public static void SetQualityLevel(int index, bool applyExpensiveChanges) { level = index; }
	}

	// The game's Resources folder, copied beside the build.
	public static class Resources
	{
		public static Object Load(string path, Type systemTypeInstance)
		{
			string folder = Path.Combine(AppContext.BaseDirectory, "Resources");
			if (!systemTypeInstance.IsAssignableFrom(typeof(Texture2D)) || !Directory.Exists(folder)) return null;
			if (Directory.GetFiles(folder, path + ".*").Length == 0) return null;
			return new Texture2D { name = path };
		}
	}

	public static class Social
	{
		public static void ReportScore(long score, string board, Action<bool> callback)
		{
			Host.Reported.Add(board + " " + score);
			if (callback != null) callback(true);
		}

		public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			Host.Reported.Add(achievementID + " " + progress);
			if (callback != null) callback(true);
		}
	}
}
