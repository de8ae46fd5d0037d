// Stand-in for the Unity engine (UnityEngine). Unity does not run here, so this plain engine holds
// just the members the game's scripts call and does what Unity does with them; there is no
// renderer, geometry or sound. The host drives it through Runner (Runner.cs).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public virtual string name { get; set; }

		public static implicit operator bool(Object o) => o != null && !o.destroyed;

		public static T FindObjectOfType<T>() where T : Object =>
			Runner.Objects.Where(g => g.activeSelf).SelectMany(g => g.components).OfType<T>().FirstOrDefault();

		/// <summary>A component keeps the object it sits on.</summary>
		public static void DontDestroyOnLoad(Object target) => ((target as Component)?.gameObject ?? (GameObject)target).keep = true;

		public static void Destroy(Object obj)
		{
			if (obj is GameObject go)
			{
				go.SetActive(false);
				go.destroyed = true;
				Runner.Objects.Remove(go);
			}
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool keep;
		public string tag = "Untagged";

		public GameObject(string name)
		{
			this.name = name;
			Runner.Objects.Add(this);
			transform = AddComponent<Transform>();
		}

		public Transform transform { get; }

		public bool activeSelf { get; private set; } = true;

		/// <summary>Sends OnEnable or OnDisable when the state changes; deactivation ends the coroutines.</summary>
		public void SetActive(bool value)
		{
			if (activeSelf == value) return;
			activeSelf = value;
			if (!value) Runner.StopCoroutines(this);
			foreach (var b in components.OfType<Behaviour>().Where(b => b.enabled).ToList())
				Runner.Send(b, value ? "OnEnable" : "OnDisable");
		}

		/// <summary>Sees active objects only.</summary>
		public static GameObject Find(string name) => Runner.Objects.FirstOrDefault(g => g.activeSelf && g.name == name);

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type componentType)
		{
			var c = (Component)Activator.CreateInstance(componentType);
			c.gameObject = this;
			components.Add(c);
			if (c is Behaviour b)
			{
				Runner.Send(b, "Awake");
				if (activeSelf && b.enabled) Runner.Send(b, "OnEnable");
			}
			return c;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		public override string name { get => gameObject.name; set => gameObject.name = value; }

		public string tag => gameObject.tag;

		public T GetComponent<T>() => gameObject.GetComponent<T>();

		public Component GetComponent(Type type) => gameObject.GetComponent(type);

		public Component GetComponent(string type) => gameObject.components.FirstOrDefault(c => c.GetType().Name == type);

		/// <summary>There is no hierarchy here, so this looks at the object itself.</summary>
		public Component GetComponentInChildren(Type type) => GetComponent(type);

		public bool CompareTag(string tag) => this.tag == tag;
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;
		internal bool started;

		/// <summary>Sends OnEnable or OnDisable when the state changes on an active object.</summary>
		public bool enabled
		{
			get => isEnabled;
			set
			{
				if (isEnabled == value) return;
				isEnabled = value;
				if (gameObject.activeSelf) Runner.Send(this, value ? "OnEnable" : "OnDisable");
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		public static void print(object message) => Debug.Log(message);
	}

	public class Transform : Component { }

	public class Collider : Component { }

	public class Light : Behaviour { }

	public class TextMesh : Component
	{
		public string text;
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class Material
	{
		public Color color;
	}

	public class Camera : Behaviour
	{
		/// <summary>The first enabled camera on an active object tagged MainCamera.</summary>
		public static Camera main => Runner.Objects.Where(g => g.activeSelf && g.tag == "MainCamera")
			.Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c && c.enabled);

		public Ray ScreenPointToRay(Vector3 pos) => new Ray();
	}

	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip) => Debug.Log("PlayOneShot " + clip?.name);
	}

	public class AudioClip : Object { }

	public class GUISkin : Object { }

	public class Texture2D : Object { }

	public struct Vector3 { }

	public struct Ray { }

	public struct RaycastHit
	{
		public Collider collider;
	}

	public struct Rect
	{
		public Rect(float x, float y, float width, float height) { }
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color green => new Color(0, 1, 0, 1);
	}

	public static class Physics
	{
		/// <summary>There is no geometry: while the host clicks an active object, every ray hits its collider.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit { collider = Runner.pointed && Runner.pointed.activeSelf ? Runner.pointed.GetComponent<Collider>() : null };
			return hitInfo.collider;
		}
	}

	public static class Input
	{
		public static Vector3 mousePosition => new Vector3();

		public static bool GetMouseButtonUp(int button) => button == 0 && Runner.mouseUp;

		public static bool GetKeyDown(string name) => Runner.key == name;

		public static float GetAxis(string axisName) => Runner.axes.TryGetValue(axisName, out var value) ? value : 0;
	}

	public static class Time
	{
		public static float time, deltaTime, timeScale = 1;
	}

	public static class Screen
	{
		public static int width => 1280;
		public static int height => 720;
	}

	public static class Cursor
	{
		public static bool visible = true;
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	public static class Mathf
	{
		public static float Abs(float f) => Math.Abs(f);

		public static int CeilToInt(float f) => (int)Math.Ceiling(f);

		public static int Max(int a, int b) => Math.Max(a, b);
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public static class Application
	{
		/// <summary>Every object that was not kept by DontDestroyOnLoad goes with the old level.</summary>
		public static void LoadLevel(string name)
		{
			Debug.Log("LoadLevel " + name);
			foreach (var g in Runner.Objects.Where(g => !g.keep).ToList()) Object.Destroy(g);
		}

		public static void Quit() => Debug.Log("Quit");

		public static void OpenURL(string url) => Debug.Log("OpenURL " + url);
	}

	/// <summary>A missing key reads 0. Save writes every key to a file in the working folder, and the first use reads it back.</summary>
	public static class PlayerPrefs
	{
		const string FileName = "PlayerPrefs.txt";
		static Dictionary<string, object> values;

		internal static Dictionary<string, object> Values => values ??= !File.Exists(FileName) ? new Dictionary<string, object>() :
			File.ReadAllLines(FileName).Select(l => l.Split('\t')).ToDictionary(p => p[0],
				p => p[1] == "float" ? (object)float.Parse(p[2], CultureInfo.InvariantCulture) : int.Parse(p[2]));

		public static int GetInt(string key) => Values.TryGetValue(key, out var v) && v is int i ? i : 0;

		public static float GetFloat(string key) => Values.TryGetValue(key, out var v) && v is float f ? f : 0;

		public static void SetInt(string key, int value) => Values[key] = value;

		public static void SetFloat(string key, float value) => Values[key] = value;

		public static void Save() => File.WriteAllLines(FileName,
			Values.Select(p => $"{p.Key}\t{(p.Value is float ? "float" : "int")}\t{Convert.ToString(p.Value, CultureInfo.InvariantCulture)}"));

		public static void DeleteAll() => Values.Clear();

		internal static void Forget() => values = new Dictionary<string, object>();
	}

	public static class GUI
	{
		public static GUISkin skin;

		public static void Label(Rect position, string text) => Runner.GuiTexts.Add(text);

		public static void Label(Rect position, Texture2D image) { }

		public static void Box(Rect position, string text) => Runner.GuiTexts.Add(text);

		/// <summary>True in the frame for which the host pressed the button with this text.</summary>
		public static bool Button(Rect position, string text)
		{
			Runner.GuiTexts.Add(text);
			return Runner.button == text;
		}

		public static void BeginGroup(Rect position) { }

		public static void EndGroup() { }
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}
}
