// Stand-in for the Unity engine (UnityEngine): Time, Input, PlayerPrefs, Application, Debug, attributes, and the few
// members of the UnityScript runtime (Boo.Lang, UnityScript.Lang) that the converted scripts call. Not Unity.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		static float accumulator;
		internal static int fixedSteps;
		public static float time { get; private set; }
		public static float deltaTime { get; private set; }
		public static float timeScale = 1f;
		public static float fixedDeltaTime = 0.02f;
		public static int frameCount { get; private set; }

		internal static void Reset()
		{
			time = deltaTime = accumulator = 0f;
			timeScale = 1f;
			frameCount = 0;
		}

		internal static void Advance(float frame)
		{
			frameCount++;
			deltaTime = frame * timeScale;
			time += deltaTime;
			accumulator += deltaTime;
			fixedSteps = 0;
			// Unity limits catch-up with Time.maximumDeltaTime, but this stub has no cap on steps:
			// a 0.1 s frame runs 5 fixed steps of 0.02.
			while (accumulator >= fixedDeltaTime - 1e-6f) { accumulator -= fixedDeltaTime; fixedSteps++; }
		}
	}

	public enum KeyCode
	{
		None, Backspace, Tab, Return, Escape, Space,
		Alpha0, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		UpArrow, DownArrow, RightArrow, LeftArrow,
		RightShift, LeftShift, RightControl, LeftControl, RightAlt, LeftAlt,
		Mouse0, Mouse1, Mouse2, Keypad0
	}

	public static class Input
	{
		static readonly HashSet<KeyCode> now = new HashSet<KeyCode>(), before = new HashSet<KeyCode>(), next = new HashSet<KeyCode>();
		internal static float scroll;
		public static Vector3 mousePosition;

		internal static void Reset()
		{
			now.Clear(); before.Clear(); next.Clear();
			scroll = 0f;
			mousePosition = Vector3.zero;
		}
		internal static void SetKey(KeyCode k, bool down) { if (down) next.Add(k); else next.Remove(k); }
		internal static void NextFrame()
		{
			before.Clear(); before.UnionWith(now);
			now.Clear(); now.UnionWith(next);
		}

		static KeyCode Code(string name)
		{
			name = name.ToLowerInvariant();
			switch (name)
			{
				case "return": case "enter": return KeyCode.Return;
				case "space": return KeyCode.Space;
				case "escape": return KeyCode.Escape;
				case "up": return KeyCode.UpArrow;
				case "down": return KeyCode.DownArrow;
				case "left": return KeyCode.LeftArrow;
				case "right": return KeyCode.RightArrow;
				case "left shift": return KeyCode.LeftShift;
				case "right shift": return KeyCode.RightShift;
				case "left ctrl": return KeyCode.LeftControl;
				case "right ctrl": return KeyCode.RightControl;
				case "mouse 0": return KeyCode.Mouse0;
				case "mouse 1": return KeyCode.Mouse1;
			}
			if (name.Length == 1 && char.IsDigit(name[0])) return KeyCode.Alpha0 + (name[0] - '0');
			if (name.Length == 1 && char.IsLetter(name[0])) return KeyCode.A + (name[0] - 'a');
			throw new ArgumentException("Input Key named: " + name + " is unknown");
		}

		public static bool GetKey(KeyCode k) { return now.Contains(k); }
		public static bool GetKeyDown(KeyCode k) { return now.Contains(k) && !before.Contains(k); }
		public static bool GetKeyUp(KeyCode k) { return !now.Contains(k) && before.Contains(k); }
		public static bool GetKeyDown(string name) { return GetKeyDown(Code(name)); }
		public static bool GetMouseButton(int b) { return GetKey(KeyCode.Mouse0 + b); }
		public static bool GetMouseButtonDown(int b) { return GetKeyDown(KeyCode.Mouse0 + b); }
		public static bool GetMouseButtonUp(int b) { return GetKeyUp(KeyCode.Mouse0 + b); }

		static KeyCode[] Button(string name)
		{
			switch (name)
			{
				case "Fire1": return new[] { KeyCode.Mouse0 };
				case "Fire2": return new[] { KeyCode.Mouse1 };
				case "Jump": return new[] { KeyCode.Space, KeyCode.LeftControl, KeyCode.RightControl, KeyCode.Keypad0 };
			}
			throw new ArgumentException("Input Button " + name + " is not setup.");
		}
		public static bool GetButtonDown(string name) { return Array.Exists(Button(name), GetKeyDown); }

		public static float GetAxis(string name)
		{
			switch (name)
			{
				// Unity's default axes ease toward their target over several frames unless read
				// with GetAxisRaw, but this gives -1, 0 or 1 at once; holding both D and A gives 1
				// - 1 = 0.
				case "Horizontal": return (GetKey(KeyCode.D) || GetKey(KeyCode.RightArrow) ? 1f : 0f) - (GetKey(KeyCode.A) || GetKey(KeyCode.LeftArrow) ? 1f : 0f);
				case "Vertical": return (GetKey(KeyCode.W) || GetKey(KeyCode.UpArrow) ? 1f : 0f) - (GetKey(KeyCode.S) || GetKey(KeyCode.DownArrow) ? 1f : 0f);
				case "Mouse ScrollWheel": return scroll;
			}
			throw new ArgumentException("Input Axis " + name + " is not setup.");
		}
	}

	// Kept in a file whose path the host gives, so progress survives between runs.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		static string path;

		internal static void Open(string file)
		{
			path = file;
			values.Clear();
			if (file == null || !File.Exists(file)) return;
			foreach (string line in File.ReadAllLines(file))
			{
				string[] p = line.Split('\t');
				if (p.Length < 3) continue;
				string v = Uri.UnescapeDataString(p[2]), key = Uri.UnescapeDataString(p[1]);
				if (p[0] == "i") values[key] = int.Parse(v, CultureInfo.InvariantCulture);
				else if (p[0] == "f") values[key] = float.Parse(v, CultureInfo.InvariantCulture);
				else values[key] = v;
			}
		}

		public static void Save()
		{
			if (path == null) return;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, object> kv in values)
			{
				string kind = kv.Value is int ? "i" : kv.Value is float ? "f" : "s";
				string v = Convert.ToString(kv.Value, CultureInfo.InvariantCulture);
				lines.Add(kind + "\t" + Uri.EscapeDataString(kv.Key) + "\t" + Uri.EscapeDataString(v));
			}
			File.WriteAllLines(path, lines);
		}

		/// <summary>
		/// This writes the whole file on every set, while Unity keeps changes in memory until Save
		/// is called or the application quits.
		/// </summary>
		static void Set(string key, object value) { values[key] = value; Save(); }
		public static void SetInt(string key, int value) { Set(key, value); }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int d) { object v; return values.TryGetValue(key, out v) && v is int ? (int)v : d; }
		public static bool HasKey(string key) { return values.ContainsKey(key); }
		public static void DeleteAll() { values.Clear(); Save(); }
	}

	public enum RuntimePlatform { OSXEditor, OSXPlayer, WindowsPlayer, OSXWebPlayer, OSXDashboardPlayer, WindowsWebPlayer, WindowsEditor, LinuxPlayer }

	public static class Application
	{
		public static readonly List<string> openedURLs = new List<string>();
		public static string loadedLevelName { get; private set; }
		public static int loadedLevel { get; private set; }
		// What the player reports: not a web player here. A test may set them the way the web player reports them.
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
		public static string absoluteURL = "";

		internal static void Reset()
		{
			openedURLs.Clear();
			loadedLevelName = "";
			loadedLevel = -1;
			platform = RuntimePlatform.LinuxPlayer;
			absoluteURL = "";
		}
		internal static void SetLevel(string name, int index) { loadedLevelName = name; loadedLevel = index; }
		public static void LoadLevel(string name) { Engine.RequestLoad(name); }
		/// <summary>
		/// This only records the URL for a test to read, while Unity opens it in the browser.
		/// </summary>
		public static void OpenURL(string url) { openedURLs.Add(url); }
	}

	public static class Debug
	{
		public static void LogError(object message) { Host.Errors.Add(Convert.ToString(message)); Console.Error.WriteLine("Error: " + message); }
		public static void LogException(Exception e) { Host.Errors.Add(e.ToString()); Console.Error.WriteLine("Exception: " + e); }
	}

	[AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
	[AttributeUsage(AttributeTargets.Class)] public sealed class ExecuteInEditMode : Attribute { }
}

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static object Coerce(object value, Type toType)
		{
			if (value == null || toType.IsInstanceOfType(value)) return value;
			return Convert.ChangeType(value, toType, CultureInfo.InvariantCulture);
		}
		public static string op_Addition(string lhs, object rhs) { return lhs + Convert.ToString(rhs, CultureInfo.InvariantCulture); }
	}
}

namespace UnityScript.Lang
{
	public class Array : System.Collections.Generic.List<object>
	{
		public Array(params object[] items) : base(items) { }
		public System.Array ToBuiltin(Type type)
		{
			System.Array a = System.Array.CreateInstance(type, Count);
			for (int i = 0; i < Count; i++) a.SetValue(Convert.ChangeType(this[i], type, CultureInfo.InvariantCulture), i);
			return a;
		}
	}
}
