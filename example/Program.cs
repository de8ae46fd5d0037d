// The start: does Unity's part for the game's scripts on the stand-in engine. It reads commands from
// standard input, one a line, builds objects, attaches scripts, runs frames and feeds the player's
// input, and prints what the engine logs and what a command asks to see. README lists the commands.
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using Object = UnityEngine.Object;

const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
var types = typeof(CarCheckpoint).Assembly.GetTypes().Concat(typeof(GameObject).Assembly.GetTypes())
	.Where(t => t.IsSubclassOf(typeof(Component))).ToArray();

string line;
while ((line = Console.ReadLine()) != null)
{
	line = line.Trim();
	if (line == "" || line.StartsWith("#")) continue;
	try
	{
		Run(Regex.Matches(line, "\"[^\"]*\"|\\S+").Select(m => m.Value.Trim('"')).ToArray());
	}
	catch (Exception e)
	{
		Console.WriteLine("error: " + (e.InnerException ?? e).Message);
	}
}
// The input's end is the game quitting, when Unity writes the prefs to disk.
PlayerPrefs.Save();

void Run(string[] words)
{
	var rest = string.Join(" ", words.Skip(2));
	switch (words[0])
	{
		case "object":
			var created = new GameObject(words[1]);
			created.AddComponent<Collider>();
			if (words.Length > 2) created.tag = words[2];
			break;
		case "add": Find(words[1]).AddComponent(TypeOf(words[2])); break;
		case "set":
			var (target, field) = Field(words[1]);
			field.SetValue(target, Parse(field.FieldType, rest));
			break;
		case "get":
			var (owner, read) = Field(words[1]);
			Console.WriteLine(Show(read.GetValue(owner)));
			break;
		case "active": Find(words[1]).SetActive(bool.Parse(words[2])); break;
		case "enable":
			var dot = words[1].LastIndexOf('.');
			((Behaviour)Part(words[1][..dot], words[1][(dot + 1)..])).enabled = bool.Parse(words[2]);
			break;
		case "click": Runner.Click(Find(words[1])); break;
		case "key": Runner.Key(words[1]); break;
		case "axis": Runner.Axis(words[1], float.Parse(words[2], CultureInfo.InvariantCulture)); break;
		case "enter": Runner.Enter(Find(words[1]), Find(words[2])); break;
		case "exit": Runner.Exit(Find(words[1]), Find(words[2])); break;
		case "button": Runner.Button(string.Join(" ", words.Skip(1))); break;
		case "wait": Runner.Wait(float.Parse(words[1], CultureInfo.InvariantCulture)); break;
		case "frame": Runner.Frame(); break;
		case "prefs":
			foreach (var p in Runner.Prefs) Console.WriteLine($"{p.Key} = {Show(p.Value)}");
			break;
		case "show":
			foreach (var g in Runner.Objects)
				Console.WriteLine($"{g.name} [{g.tag}] {(g.activeSelf ? "active" : "inactive")}: " + string.Join(", ", types
					.Select(t => g.GetComponent(t)).Where(c => c).Distinct().Select(c => c.GetType().Name + (c is Behaviour { enabled: false } ? " (disabled)" : ""))));
			foreach (var text in Runner.GuiTexts) Console.WriteLine("gui: " + text);
			Console.WriteLine($"time {Show(Time.time)} x{Show(Time.timeScale)}, cursor {(Cursor.visible ? "shown" : "hidden")}, audio {(AudioListener.pause ? "paused" : "playing")}");
			break;
		default: throw new Exception("unknown command " + words[0]);
	}
}

GameObject Find(string name) => Runner.Objects.FirstOrDefault(g => g.name == name) ?? throw new Exception("no object " + name);

Type TypeOf(string name) => types.FirstOrDefault(t => t.Name == name) ?? throw new Exception("no type " + name);

Component Part(string name, string type) => Find(name).GetComponent(TypeOf(type)) ?? throw new Exception($"no {type} on {name}");

// NAME.TYPE.FIELD: the object's name may hold dots of its own.
(Component, FieldInfo) Field(string path)
{
	var parts = path.Split('.');
	var part = Part(string.Join(".", parts[..^2]), parts[^2]);
	return (part, part.GetType().GetField(parts[^1], Fields) ?? throw new Exception($"no field {parts[^1]} on {parts[^2]}"));
}

// A number, true/false or text; an object's name for an object or component; names separated by
// commas for an array; for an asset, a new one with that name.
object Parse(Type type, string value)
{
	if (type.IsArray)
	{
		var names = value.Split(',');
		var array = Array.CreateInstance(type.GetElementType(), names.Length);
		for (var i = 0; i < names.Length; i++) array.SetValue(Parse(type.GetElementType(), names[i].Trim()), i);
		return array;
	}
	if (type == typeof(GameObject)) return Find(value);
	if (type.IsSubclassOf(typeof(Component))) return Find(value).GetComponent(type) ?? throw new Exception($"no {type.Name} on {value}");
	if (type.IsSubclassOf(typeof(Object)))
	{
		var asset = (Object)Activator.CreateInstance(type);
		asset.name = value;
		return asset;
	}
	return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
}

string Show(object value) => value switch
{
	null => "null",
	Object o => o ? o.name : "null",
	string s => s,
	Material m => $"{Show(m.color.r)}, {Show(m.color.g)}, {Show(m.color.b)}, {Show(m.color.a)}",
	IEnumerable items => string.Join(",", items.Cast<object>().Select(Show)),
	_ => Convert.ToString(value, CultureInfo.InvariantCulture),
};
