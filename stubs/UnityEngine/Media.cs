// Stand-in for the Unity engine (UnityEngine): drawing and sound keep their state only (nothing is drawn or played):
// renderers, materials, textures, GUI elements, cameras, the screen, audio, animation and particles. Not Unity.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object { public int width = 1, height = 1; }
	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
	}
	public class Shader : Object { public bool isSupported = true; }

	public class Material : Object
	{
		public Color color = Color.white;
		public Texture mainTexture;
		public Vector2 mainTextureOffset;
		public Material() { }
		public Material(Material source) { color = source.color; mainTexture = source.mainTexture; }
		/// <summary>
		/// The property name is ignored and a single offset is kept for the material. Unity instead
		/// stores an offset for each named texture property.
		/// </summary>
		public void SetTextureOffset(string property, Vector2 offset) { mainTextureOffset = offset; }
		public Shader shader = new Shader();
	}

	public class Renderer : Component
	{
		Material mat;
		public bool enabled = true;
		public Material sharedMaterial;
		// Like Unity, reading `material` gives this renderer its own copy of the shared material.
		public Material material
		{
			get
			{
				if (mat == null) mat = sharedMaterial != null ? new Material(sharedMaterial) : new Material();
				return mat;
			}
			set { mat = value; }
		}
	}
	public class MeshRenderer : Renderer { }
	public class SkinnedMeshRenderer : Renderer { }
	public class LineRenderer : Renderer
	{
		public bool useWorldSpace = true;
		public Vector3[] positions = new Vector3[2];
		public void SetVertexCount(int count) { Array.Resize(ref positions, count); }
		public void SetPosition(int index, Vector3 position) { positions[index] = position; }
	}

	public class GUIElement : Behaviour
	{
		internal virtual Rect GetScreenRect() { return new Rect(); }
		public bool HitTest(Vector3 screenPosition) { return GetScreenRect().Contains(screenPosition); }
	}

	public class GUITexture : GUIElement
	{
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public Texture texture;
		public Rect pixelInset;
		// Position is the viewport point of the transform; the inset is in pixels from it, the scale adds screen size.
		internal override Rect GetScreenRect()
		{
			Vector3 p = transform.position, s = transform.localScale;
			float w = s.x * Screen.width, h = s.y * Screen.height;
			return new Rect(p.x * Screen.width - w / 2 + pixelInset.x, p.y * Screen.height - h / 2 + pixelInset.y, w + pixelInset.width, h + pixelInset.height);
		}
	}

	public class GUIText : GUIElement
	{
		public string text = "";
		public Material material = new Material();
		public int fontSize;
		public Vector2 pixelOffset;
		internal override Rect GetScreenRect()
		{
			Vector3 p = transform.position;
			// The width is estimated as 0.6 of the font size for each character, with 16 used when
			// fontSize is zero or less. For example, "abc" at size 20 is 36 pixels wide. Unity
			// measures the actual glyphs of the font.
			float size = fontSize > 0 ? fontSize : 16, w = Math.Max(1, (text ?? "").Length) * size * 0.6f;
			return new Rect(p.x * Screen.width + pixelOffset.x, p.y * Screen.height + pixelOffset.y - size, w, size);
		}
	}

	public static class Screen
	{
		public static int width = 1024, height = 768;
	}

	public enum DepthTextureMode { None, Depth, DepthNormals }

	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;
		public Color backgroundColor = Color.black;
		public DepthTextureMode depthTextureMode;
		public float fov { get { return fieldOfView; } set { fieldOfView = value; } }

		public static Camera main
		{
			get
			{
				foreach (GameObject go in GameObject.FindGameObjectsWithTag("MainCamera"))
				{
					Camera c = go.GetComponent<Camera>();
					if (c && c.enabled) return c;
				}
				return null;
			}
		}

		float Focal { get { return Screen.height / 2f / Mathf.Tan(fieldOfView * Mathf.Deg2Rad / 2f); } }

		// A simple perspective camera looking along its forward axis.
		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			Vector3 l = transform.InverseTransformDirection(p - transform.position);
			float z = l.z == 0f ? 0.0001f : l.z;
			return new Vector3(Screen.width / 2f + l.x * Focal / z, Screen.height / 2f + l.y * Focal / z, l.z);
		}
		public Ray ScreenPointToRay(Vector3 s)
		{
			Vector3 d = new Vector3(s.x - Screen.width / 2f, s.y - Screen.height / 2f, Focal);
			return new Ray(transform.position, transform.TransformDirection(d).normalized);
		}
		public Vector3 WorldToViewportPoint(Vector3 p)
		{
			Vector3 s = WorldToScreenPoint(p);
			return new Vector3(s.x / Screen.width, s.y / Screen.height, s.z);
		}
	}

	public static class RenderSettings
	{
		public static Color fogColor = Color.grey;
	}

	public static class GUI
	{
		public static void BeginGroup(Rect position) { }
		public static void EndGroup() { }
		public static void DrawTexture(Rect position, Texture image) { }
		public static void Label(Rect position, string text) { }
	}

	public static class Gizmos
	{
		public static Color color;
		public static void DrawWireSphere(Vector3 center, float radius) { }
	}

	public class AudioClip : Object { public float length; }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f, pitch = 1f;
		public bool ignoreListenerVolume;
		public int playCount;
		public AudioClip lastOneShot;
		bool playing;
		public bool isPlaying { get { return playing && !AudioListener.pause; } }
		public void Play() { playing = true; playCount++; }
		public void Pause() { playing = false; }
		public void PlayOneShot(AudioClip c) { lastOneShot = c; playCount++; }
	}

	public class AudioListener : Behaviour
	{
		public static float volume = 1f;
		public static bool pause;
	}

	public class AnimationClip : Object { }
	public class AnimationState
	{
		public float speed = 1f;
		public AnimationClip clip;
		public string name;
		public static implicit operator bool(AnimationState s) { return s != null; }
	}

	public class Animation : Behaviour
	{
		public AnimationClip clip;
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		public string playing;
		// A state exists for each clip added to the animation (or its default clip).
		public AnimationState this[string name]
		{
			get
			{
				AnimationState s;
				if (!states.TryGetValue(name, out s) && clip != null && clip.name == name) AddClip(clip, name);
				return states.TryGetValue(name, out s) ? s : null;
			}
		}
		public void AddClip(AnimationClip c, string name) { states[name] = new AnimationState { name = name, clip = c }; }
		/// <summary>
		/// This always returns true and only records the name, even if no state exists for it.
		/// Unity returns false when the animation cannot be played.
		/// </summary>
		public bool Play(string name) { playing = name; return true; }
	}

	public class ParticleSystem : Component
	{
		public float duration = 5f;
	}
}
