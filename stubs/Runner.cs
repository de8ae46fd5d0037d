// Stand-in engine, host side: the one class that the example and the tests drive in Unity's place.
// It runs frames, clicks an object, presses a key or a GUI button, sets an axis, makes or ends a
// trigger contact, keeps the texts of the last GUI pass, and resets everything between runs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Runner
	{
		const double FrameTime = 0.02;

		public static readonly List<GameObject> Objects = new List<GameObject>();
		public static readonly List<string> GuiTexts = new List<string>();
		public static IReadOnlyDictionary<string, object> Prefs => PlayerPrefs.Values;

		internal static GameObject pointed;
		internal static bool mouseUp;
		internal static string key, button;
		internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

		sealed class Coroutine
		{
			public MonoBehaviour owner;
			public IEnumerator routine;
			public int frame;
			public double resumeAt;
		}

		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static int frame;
		static double time;

		/// <summary>
		/// One frame of 0.02 s scaled by Time.timeScale: Main and Start for behaviours that have not
		/// started, FixedUpdate, the mouse messages, Update, the coroutines that are due, OnGUI.
		/// </summary>
		public static void Frame()
		{
			frame++;
			var step = FrameTime * Time.timeScale;
			Time.deltaTime = (float)step;
			Time.time = (float)(time += step);
			foreach (var b in Live().Where(b => !b.started).ToList())
			{
				if (!IsLive(b)) continue;
				b.started = true;
				Send(b, "Main");
				Send(b, "Start");
			}
			Each("FixedUpdate");
			if (pointed) SendAll(pointed, mouseUp ? "OnMouseUp" : "OnMouseDown");
			Each("Update");
			foreach (var c in coroutines.ToList())
				if (coroutines.Contains(c) && c.frame < frame && time + 1e-4 >= c.resumeAt) Step(c);
			GuiTexts.Clear();
			Each("OnGUI");
		}

		/// <summary>Runs frames for that many seconds at normal speed.</summary>
		public static void Wait(float seconds)
		{
			for (var n = Math.Round(seconds / FrameTime); n > 0; n--) Frame();
		}

		/// <summary>A frame with the button held (OnMouseDown), then one in which it goes up (OnMouseUp).</summary>
		public static void Click(GameObject target)
		{
			pointed = target;
			Frame();
			mouseUp = true;
			Frame();
			mouseUp = false;
			pointed = null;
		}

		public static void Key(string name)
		{
			key = name;
			Frame();
			key = null;
		}

		public static void Button(string text)
		{
			button = text;
			Frame();
			button = null;
		}

		public static void Axis(string axisName, float value) => axes[axisName] = value;

		public static void Enter(GameObject a, GameObject b) => Contact(a, b, "OnTriggerEnter");

		public static void Exit(GameObject a, GameObject b) => Contact(a, b, "OnTriggerExit");

		public static void Reset()
		{
			foreach (var g in Objects.ToList()) Object.Destroy(g);
			coroutines.Clear();
			GuiTexts.Clear();
			axes.Clear();
			frame = 0;
			time = Time.time = Time.deltaTime = 0;
			Time.timeScale = 1;
			AudioListener.pause = false;
			Cursor.visible = true;
			PlayerPrefs.Forget();
		}

		static void Contact(GameObject a, GameObject b, string message)
		{
			SendAll(a, message, b.GetComponent<Collider>());
			SendAll(b, message, a.GetComponent<Collider>());
		}

		static bool IsLive(Behaviour b) => b.enabled && b.gameObject.activeSelf;

		static IEnumerable<Behaviour> Live() =>
			Objects.Where(g => g.activeSelf).SelectMany(g => g.components).OfType<Behaviour>().Where(IsLive);

		static void Each(string message)
		{
			foreach (var b in Live().ToList())
				if (IsLive(b)) Send(b, message);
		}

		static void SendAll(GameObject target, string message, params object[] args)
		{
			if (!target.activeSelf) return;
			foreach (var b in target.components.OfType<Behaviour>().ToList()) Send(b, message, args);
		}

		/// <summary>
		/// Calls the message by name, public or not, with its parameter or without; one that returns
		/// IEnumerator runs as a coroutine.
		/// </summary>
		internal static void Send(Behaviour target, string message, params object[] args)
		{
			var method = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.Where(m => m.Name == message && m.GetParameters().Length <= args.Length)
				.OrderByDescending(m => m.GetParameters().Length).FirstOrDefault();
			if (method == null) return;
			var result = Guard(() => method.Invoke(target, args.Take(method.GetParameters().Length).ToArray()));
			if (result is IEnumerator routine) Step(new Coroutine { owner = (MonoBehaviour)target, routine = routine });
		}

		internal static void StopCoroutines(GameObject go) => coroutines.RemoveAll(c => c.owner.gameObject == go);

		/// <summary>Runs the coroutine to its next yield: WaitForSeconds waits scaled time, null a frame.</summary>
		static void Step(Coroutine c)
		{
			coroutines.Remove(c);
			if (!(Guard(() => c.routine.MoveNext()) is true) || !c.owner.gameObject.activeSelf) return;
			c.frame = frame;
			c.resumeAt = c.routine.Current is WaitForSeconds w ? time + w.seconds : 0;
			coroutines.Add(c);
		}

		/// <summary>As in Unity, a script's exception is logged and the frame goes on.</summary>
		static object Guard(Func<object> call)
		{
			try
			{
				return call();
			}
			catch (Exception e)
			{
				e = (e as TargetInvocationException)?.InnerException ?? e;
				Debug.Log(e.GetType().Name + ": " + e.Message);
				return null;
			}
		}
	}
}
