using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts on an empty engine with its log captured, and builds its scene as the example does.</summary>
public abstract class Scene : IDisposable
{
	readonly StringWriter log = new StringWriter();

	protected Scene()
	{
		Runner.Reset();
		Console.SetOut(log);
	}

	public void Dispose() => Runner.Reset();

	protected string Log => log.ToString();

	/// <summary>An active object with a collider.</summary>
	protected static GameObject Obj(string name, string tag = "Untagged")
	{
		var g = new GameObject(name) { tag = tag };
		g.AddComponent<Collider>();
		return g;
	}

	protected static T Add<T>(string name) where T : Component => Obj(name).AddComponent<T>();

	protected static Component Add(Type script, string name) => Obj(name).AddComponent(script);

	protected static void MainCamera() => Add<Camera>("MainCam").gameObject.tag = "MainCamera";

	protected static void Click(string name) => Runner.Click(GameObject.Find(name));

	/// <summary>The names, of those given, whose objects are active.</summary>
	protected static string Shown(params string[] names) => string.Join(",", names.Where(n => GameObject.Find(n)));

	protected static void Set(object target, string field, object value) => target.GetType().GetField(field).SetValue(target, value);

	protected static object Get(object target, string field) => target.GetType().GetField(field).GetValue(target);
}
