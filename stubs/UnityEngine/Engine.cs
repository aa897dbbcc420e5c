// Stand-in for the Unity engine (UnityEngine): the player loop, messages, coroutines, Invoke, Instantiate/Destroy and
// scene loading, plus `Host`, the host's side that the example program and the tests drive. Not Unity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
	public class YieldInstruction { }
	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
	public sealed class WaitForEndOfFrame : YieldInstruction { }
	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal string name;
		internal object waitFor;
		internal float until;
		internal bool done;
	}

	// The host's side of the engine: scenes, frames and input, for the example program and the tests.
	public static class Host
	{
		public const float FrameTime = 0.02f;
		public static readonly List<string> Errors = new List<string>();

		public static void RegisterScene(string name, Action build) { Engine.scenes[name] = build; if (!Engine.sceneOrder.Contains(name)) Engine.sceneOrder.Add(name); }

		public static void Reset(string prefsPath)
		{
			foreach (GameObject go in Engine.objects.ToArray()) Engine.DestroyNow(go);
			Engine.objects.Clear();
			Engine.behaviours.Clear();
			Engine.coroutines.Clear();
			Engine.invokes.Clear();
			Engine.pendingDestroy.Clear();
			Engine.pendingLevel = null;
			Time.Reset();
			// Random restarts from seed 1 on every reset, unlike Unity, which seeds it differently
			// on each run.
			Random.seed = 1;
			Input.Reset();
			Errors.Clear();
			Application.Reset();
			AudioListener.volume = 1f;
			Physics.ResetLayers();
			AudioListener.pause = false;
			PlayerPrefs.Open(prefsPath);
			ResetStatics();
		}

		// A fresh world is a fresh process: the game's static fields go back to the values they had before it ran.
		static Dictionary<FieldInfo, object> initialStatics;
		static void ResetStatics()
		{
			if (initialStatics == null)
			{
				initialStatics = new Dictionary<FieldInfo, object>();
				foreach (Type t in Assembly.Load("Assembly-CSharp").GetTypes())
				{
					if (t.IsGenericTypeDefinition) continue;
					System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(t.TypeHandle);
					foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (!f.IsLiteral && !f.IsInitOnly) initialStatics[f] = Copy(f.GetValue(null));
				}
			}
			foreach (KeyValuePair<FieldInfo, object> p in initialStatics) p.Key.SetValue(null, Copy(p.Value));
		}

		static object Copy(object v)
		{
			if (v is Array) return ((Array)v).Clone();
			if (v is IList && v.GetType().IsGenericType) return Activator.CreateInstance(v.GetType(), v);
			return v;
		}

		public static void Frame() { Engine.Frame(); }
		public static void Wait(float seconds)
		{
			int frames = Mathf.RoundToInt(seconds / FrameTime);
			for (int i = 0; i < frames; i++) Engine.Frame();
		}
		public static void SetKey(KeyCode key, bool down) { Input.SetKey(key, down); }
		public static void Tap(KeyCode key)
		{
			Input.SetKey(key, true);
			Engine.Frame();
			Input.SetKey(key, false);
			Engine.Frame();
		}
		public static void SetMouse(float x, float y) { Input.mousePosition = new Vector3(x, y, 0f); }
		public static void Scroll(float amount) { Input.scroll = amount; Engine.Frame(); Input.scroll = 0f; }

		public static bool Point(string name)
		{
			GameObject go = GameObject.Find(name);
			if (!go) return false;
			Vector3? p = Engine.ScreenPointOf(go);
			if (p == null) return false;
			Input.mousePosition = p.Value;
			return true;
		}
		public static bool Click(string name)
		{
			if (!Point(name)) return false;
			Tap(KeyCode.Mouse0);
			return true;
		}

		public static string ScreenText()
		{
			StringBuilder sb = new StringBuilder("scene: " + Application.loadedLevelName + "\n");
			foreach (GameObject go in Engine.Live())
			{
				GUIText t = go.guiText;
				if (t && t.enabled && go.activeInHierarchy && !string.IsNullOrEmpty(t.text)) sb.Append(t.text.Replace("\n", " / ")).Append('\n');
			}
			return sb.ToString();
		}

		public static GameObject Prefab(string name)
		{
			GameObject go = new GameObject(name);
			go.prefab = true;
			go.activeSelfState = false;
			return go;
		}
	}

	internal static class Engine
	{
		internal static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		internal static readonly List<string> sceneOrder = new List<string>();
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly List<Invocation> invokes = new List<Invocation>();
		internal static readonly List<KeyValuePair<Object, float>> pendingDestroy = new List<KeyValuePair<Object, float>>();
		internal static string pendingLevel;
		internal static int version;
		static bool inFrame;
		static int building;
		static GameObject hovered, pressed;
		static readonly Dictionary<Type, Dictionary<string, MethodInfo>> methods = new Dictionary<Type, Dictionary<string, MethodInfo>>();

		internal class Invocation
		{
			public MonoBehaviour owner;
			public string method;
			public float at, repeat;
		}

		internal static bool IsPrefab(GameObject go) { return go.transform.root.gameObject.prefab; }

		internal static IEnumerable<GameObject> Live()
		{
			for (int i = 0; i < objects.Count; i++)
			{
				GameObject go = objects[i];
				if (!go.destroyed && !IsPrefab(go)) yield return go;
			}
		}

		internal static void Register(GameObject go) { objects.Add(go); version++; }

		static bool Awake(Component c) { return building == 0 && !IsPrefab(c.gameObject) && c.gameObject.activeInHierarchy; }

		internal static void ComponentAdded(Component c)
		{
			version++;
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb == null) return;
			behaviours.Add(mb);
			if (Awake(mb)) Wake(mb);
		}

		static void Wake(MonoBehaviour mb)
		{
			if (!mb.awoken)
			{
				mb.awoken = true;
				FillEmpty(mb);
				Call(mb, "Awake", null);
				Call(mb, "Main", null);
			}
			if (mb.enabled && !mb.enabledSent && !mb.destroyed && mb.gameObject.activeInHierarchy)
			{
				mb.enabledSent = true;
				Call(mb, "OnEnable", null);
			}
		}

		// Public array and List fields left null come out empty, as Unity's serializer makes them.
		static void FillEmpty(MonoBehaviour mb)
		{
			foreach (FieldInfo f in mb.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (f.IsNotSerialized || f.GetValue(mb) != null) continue;
				if (f.FieldType.IsArray) f.SetValue(mb, Array.CreateInstance(f.FieldType.GetElementType(), 0));
				else if (f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(List<>)) f.SetValue(mb, Activator.CreateInstance(f.FieldType));
				else if (f.FieldType == typeof(string)) f.SetValue(mb, "");
			}
		}

		static IEnumerable<MonoBehaviour> BehavioursOf(GameObject root)
		{
			foreach (Component c in root.components.ToArray()) if (c is MonoBehaviour) yield return (MonoBehaviour)c;
			foreach (Transform ch in root.transform.children.ToArray())
				foreach (MonoBehaviour mb in BehavioursOf(ch.gameObject)) yield return mb;
		}

		internal static void ActivationChanged(GameObject go, bool before)
		{
			bool after = go.activeInHierarchy;
			if (before == after || IsPrefab(go) || building > 0) return;
			foreach (MonoBehaviour mb in BehavioursOf(go))
			{
				if (mb.destroyed) continue;
				if (after && mb.gameObject.activeInHierarchy) Wake(mb);
				else if (!after && mb.enabledSent)
				{
					mb.enabledSent = false;
					Call(mb, "OnDisable", null);
					StopCoroutines(mb, null);
				}
			}
		}

		internal static void EnabledChanged(MonoBehaviour mb)
		{
			if (!mb.awoken || !mb.gameObject.activeInHierarchy) return;
			if (mb.enabled) Wake(mb);
			else if (mb.enabledSent)
			{
				mb.enabledSent = false;
				Call(mb, "OnDisable", null);
			}
		}

		internal static MethodInfo Method(Type type, string name)
		{
			Dictionary<string, MethodInfo> byName;
			if (!methods.TryGetValue(type, out byName)) methods[type] = byName = new Dictionary<string, MethodInfo>();
			MethodInfo m;
			if (byName.TryGetValue(name, out m)) return m;
			for (Type t = type; t != null && m == null && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (MethodInfo mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (mi.Name == name && mi.GetParameters().Length <= 1) { m = mi; break; }
			byName[name] = m;
			return m;
		}

		// Sends a message to one behaviour; a method returning IEnumerator runs as a coroutine.
		internal static bool Call(MonoBehaviour mb, string name, object arg)
		{
			MethodInfo m = Method(mb.GetType(), name);
			if (m == null) return false;
			object[] args = null;
			ParameterInfo[] ps = m.GetParameters();
			if (ps.Length == 1)
			{
				object a = arg;
				if (a != null && !ps[0].ParameterType.IsInstanceOfType(a) && a is IConvertible) a = Convert.ChangeType(a, ps[0].ParameterType);
				args = new object[] { a };
			}
			try
			{
				object r = m.Invoke(mb, args);
				if (r is IEnumerator) StartCoroutine(mb, (IEnumerator)r, name);
			}
			catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
			return true;
		}

		static bool Runs(MonoBehaviour mb) { return !mb.destroyed && mb.enabled && mb.awoken && mb.gameObject.activeInHierarchy; }

		static void Broadcast(string message)
		{
			foreach (MonoBehaviour mb in behaviours.ToArray())
				if (Runs(mb) && mb.started) Call(mb, message, null);
		}

		// ---- coroutines ----
		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string name)
		{
			Coroutine c = new Coroutine { owner = owner, routine = routine, name = name };
			if (routine == null) { c.done = true; return c; }
			Step(c);
			if (!c.done) coroutines.Add(c);
			return c;
		}

		static void Step(Coroutine c)
		{
			try
			{
				if (!c.routine.MoveNext()) { c.done = true; return; }
			}
			catch (Exception e) { c.done = true; Debug.LogException(e); return; }
			object w = c.routine.Current;
			c.waitFor = w;
			if (w is WaitForSeconds) c.until = Time.time + ((WaitForSeconds)w).seconds;
			else if (w is IEnumerator) c.waitFor = StartCoroutine(c.owner, (IEnumerator)w, null);
		}

		static void ResumeCoroutines(bool endOfFrame)
		{
			foreach (Coroutine c in coroutines.ToArray())
			{
				if (c.done) continue;
				if (c.owner.destroyed || !c.owner.gameObject.activeInHierarchy) { c.done = true; continue; }
				object w = c.waitFor;
				bool ready;
				if (w is WaitForEndOfFrame) ready = endOfFrame;
				else if (endOfFrame) ready = false;
				else if (w is WaitForSeconds) ready = Time.time >= c.until;
				else if (w is Coroutine) ready = ((Coroutine)w).done;
				else ready = true;
				if (ready) Step(c);
			}
			coroutines.RemoveAll(c => c.done);
		}

		internal static void StopCoroutines(MonoBehaviour owner, string name)
		{
			foreach (Coroutine c in coroutines)
				if (c.owner == (object)owner && (name == null || c.name == name)) c.done = true;
		}

		// ---- Invoke ----
		internal static void AddInvoke(MonoBehaviour owner, string method, float time, float repeat)
		{
			invokes.Add(new Invocation { owner = owner, method = method, at = Time.time + time, repeat = repeat });
		}
		internal static void CancelInvoke(MonoBehaviour owner, string method)
		{
			invokes.RemoveAll(i => i.owner == (object)owner && (method == null || i.method == method));
		}
		static void RunInvokes()
		{
			foreach (Invocation i in invokes.ToArray())
			{
				if (i.owner.destroyed) { invokes.Remove(i); continue; }
				if (Time.time < i.at || !invokes.Contains(i)) continue;
				if (i.repeat >= 0f) i.at += Mathf.Max(i.repeat, 0.0001f);
				else invokes.Remove(i);
				if (i.owner.gameObject.activeInHierarchy) Call(i.owner, i.method, null);
			}
		}

		// ---- destroy ----
		internal static void ScheduleDestroy(Object obj, float t) { pendingDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + t)); }

		static void ProcessDestroys()
		{
			foreach (KeyValuePair<Object, float> p in pendingDestroy.ToArray())
			{
				if (p.Value > Time.time) continue;
				pendingDestroy.Remove(p);
				if (p.Key) DestroyNow(p.Key);
			}
		}

		internal static void DestroyNow(Object obj)
		{
			version++;
			GameObject go = obj as GameObject;
			if (go != null)
			{
				foreach (Transform ch in go.transform.children.ToArray()) DestroyNow(ch.gameObject);
				foreach (Component c in go.components.ToArray()) DestroyComponent(c);
				if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
				go.destroyed = true;
				objects.Remove(go);
				return;
			}
			Component comp = obj as Component;
			if (comp != null) { DestroyComponent(comp); comp.gameObject.components.Remove(comp); return; }
			obj.destroyed = true;
		}

		static void DestroyComponent(Component c)
		{
			if (c.destroyed) return;
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb != null)
			{
				if (mb.enabledSent) { mb.enabledSent = false; Call(mb, "OnDisable", null); }
				if (mb.awoken) Call(mb, "OnDestroy", null);
				behaviours.Remove(mb);
				StopCoroutines(mb, null);
				CancelInvoke(mb, null);
			}
			c.destroyed = true;
		}

		// ---- scenes ----
		internal static void RequestLoad(string name)
		{
			if (!scenes.ContainsKey(name)) { Debug.LogError("Level '" + name + "' is not registered"); return; }
			if (inFrame) pendingLevel = name;
			else Load(name);
		}

		static void Load(string name)
		{
			pendingLevel = null;
			foreach (GameObject go in objects.ToArray())
				if (!go.destroyed && go.transform.parent == null && !go.keep) DestroyNow(go);
			pendingDestroy.Clear();
			hovered = pressed = null;
			Application.SetLevel(name, sceneOrder.IndexOf(name));
			int first = objects.Count;
			building++;
			try { scenes[name](); }
			finally { building--; }
			foreach (GameObject go in objects.GetRange(first, objects.Count - first).ToArray())
				foreach (Component c in go.components.ToArray())
					if (c is MonoBehaviour && Awake(c)) Wake((MonoBehaviour)c);
			foreach (MonoBehaviour mb in behaviours.ToArray())
				if (mb.awoken && !mb.destroyed && mb.gameObject.activeInHierarchy) Call(mb, "OnLevelWasLoaded", Application.loadedLevel);
			ProcessDestroys(); // objects destroyed in Awake are gone before the first Start, as in Unity's loading frame
		}

		// ---- the frame ----
		internal static void Frame()
		{
			inFrame = true;
			try
			{
				// Time moves by the fixed Host.FrameTime every frame, unlike Unity, where the step
				// follows the real clock.
				Time.Advance(Host.FrameTime);
				Input.NextFrame();
				foreach (MonoBehaviour mb in behaviours.ToArray())
					if (Runs(mb) && !mb.started) { mb.started = true; Call(mb, "Start", null); }
				for (int i = 0; i < Time.fixedSteps; i++) { Broadcast("FixedUpdate"); Physics.Step(Time.fixedDeltaTime); }
				MouseEvents();
				Broadcast("Update");
				ResumeCoroutines(false);
				RunInvokes();
				Broadcast("LateUpdate");
				Broadcast("OnGUI");
				ResumeCoroutines(true);
				ProcessDestroys();
			}
			finally { inFrame = false; }
			if (pendingLevel != null) Load(pendingLevel);
		}

		static void SendMouse(GameObject go, string message)
		{
			if (!go || !go.activeInHierarchy) return;
			foreach (Component c in go.components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb != null && Runs(mb)) Call(mb, message, null);
			}
		}

		static void MouseEvents()
		{
			GameObject over = ObjectUnderMouse();
			if (over != hovered)
			{
				SendMouse(hovered, "OnMouseExit");
				hovered = over;
				SendMouse(over, "OnMouseEnter");
			}
			SendMouse(over, "OnMouseOver");
			if (Input.GetMouseButtonDown(0)) { pressed = over; SendMouse(over, "OnMouseDown"); }
			else if (Input.GetMouseButton(0)) SendMouse(pressed, "OnMouseDrag");
			if (Input.GetMouseButtonUp(0) && pressed)
			{
				SendMouse(pressed, "OnMouseUp");
				if (pressed == over) SendMouse(pressed, "OnMouseUpAsButton");
				pressed = null;
			}
		}

		static GameObject ObjectUnderMouse()
		{
			Vector3 mouse = Input.mousePosition;
			GameObject best = null;
			float bestZ = float.NegativeInfinity;
			foreach (GameObject go in Live())
			{
				if (!go.activeInHierarchy) continue;
				foreach (Component c in go.components)
				{
					GUIElement g = c as GUIElement;
					if (g != null && g.enabled && g.HitTest(mouse) && go.transform.position.z >= bestZ) { best = go; bestZ = go.transform.position.z; }
				}
			}
			if (best) return best;
			Camera cam = Camera.main;
			RaycastHit hit;
			if (cam && Physics.Raycast(cam.ScreenPointToRay(mouse), out hit, Mathf.Infinity, ~(1 << 2))) return hit.collider.gameObject;
			return null;
		}

		internal static Vector3? ScreenPointOf(GameObject go)
		{
			foreach (Component c in go.components)
				if (c is GUIElement) return ((GUIElement)c).GetScreenRect().center;
			Camera cam = Camera.main;
			if (cam && go.GetComponent<Collider>()) return cam.WorldToScreenPoint(go.transform.position);
			return null;
		}
	}

	// Instantiate: clones a whole hierarchy; references inside it point at the clones.
	internal static class Cloner
	{
		internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
		{
			GameObject srcGo = original as GameObject ?? ((Component)original).gameObject;
			Dictionary<object, object> map = new Dictionary<object, object>();
			GameObject copy = CopyTree(srcGo, null, map);
			copy.name = srcGo.name + "(Clone)";
			copy.activeSelfState = srcGo.prefab || srcGo.activeSelfState;
			if (position.HasValue) copy.transform.position = position.Value;
			if (rotation.HasValue) copy.transform.rotation = rotation.Value;
			foreach (KeyValuePair<object, object> p in map)
				if (p.Key is Component) CopyFields((Component)p.Key, (Component)p.Value, map);
			foreach (KeyValuePair<object, object> p in map)
			{
				MonoBehaviour mb = p.Value as MonoBehaviour;
				if (mb != null)
				{
					Engine.behaviours.Add(mb);
				}
			}
			Engine.ActivationChanged(copy, false);
			return original is GameObject ? (Object)copy : (Object)map[original];
		}

		static GameObject CopyTree(GameObject src, Transform parent, Dictionary<object, object> map)
		{
			GameObject go = new GameObject(src.name);
			go.tag = src.tag;
			go.layer = src.layer;
			go.activeSelfState = src.activeSelfState;
			Transform t = go.transform;
			t.SetParentLocal(parent);
			t.localPosition = src.transform.localPosition;
			t.localRotation = src.transform.localRotation;
			t.localScale = src.transform.localScale;
			map[src] = go;
			map[src.transform] = t;
			foreach (Component c in src.components)
			{
				if (c is Transform || c.destroyed) continue;
				Component nc = (Component)Activator.CreateInstance(c.GetType(), true);
				nc.gameObject = go;
				go.components.Add(nc);
				map[c] = nc;
			}
			foreach (Transform ch in src.transform.children) CopyTree(ch.gameObject, t, map);
			return go;
		}

		static void CopyFields(Component src, Component dst, Dictionary<object, object> map)
		{
			for (Type t = src.GetType(); t != null && t != typeof(Component); t = t.BaseType)
			{
				bool engine = t.Assembly == typeof(Object).Assembly;
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (t == typeof(MonoBehaviour) || t == typeof(Transform)) continue;
					bool serialized = engine || (f.IsPublic && !f.IsNotSerialized) || f.IsDefined(typeof(SerializeField), false);
					if (!serialized) continue;
					f.SetValue(dst, Remap(f.GetValue(src), map));
				}
			}
		}

		static object Remap(object v, Dictionary<object, object> map)
		{
			if (v == null) return null;
			object m;
			if (v is Object) return map.TryGetValue(v, out m) ? m : v;
			if (v is Array)
			{
				Array a = (Array)((Array)v).Clone();
				for (int i = 0; i < a.Length; i++) a.SetValue(Remap(a.GetValue(i), map), i);
				return a;
			}
			if (v is IList && v.GetType().IsGenericType)
			{
				IList l = (IList)Activator.CreateInstance(v.GetType());
				foreach (object o in (IList)v) l.Add(Remap(o, map));
				return l;
			}
			return v;
		}
	}
}
