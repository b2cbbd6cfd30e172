// The start: a console host that plays the Unity engine's part. It builds the scenes with the
// game's classes, runs the frames and turns typed lines, one a line, into the player's input.
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

Application.persistentDataPath = Path.Combine(Directory.GetCurrentDirectory(), "data");
Console.WriteLine("Audience Network SDK " + AudienceNetwork.SdkVersion.Build);
Scenes.Register();
Host.Start();
for (string line; (line = Console.ReadLine()) != null;)
	Host.Run(line);

public static class Host
{
	const float frameTime = 1f / 60f;

	public static void Frame() => Engine.Frame(frameTime);

	// Boot, then the menu: asked for in the first frame, built at the end of the second and
	// started in the third, so that the first typed line acts on the started menu.
	public static void Start()
	{
		Application.LoadLevel(0);
		Frame();
		Frame();
		Frame();
	}

	public static void Run(string line)
	{
		var w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0 || w[0].StartsWith("#")) return;
		Console.WriteLine("> " + line);
		float x = 0, y = 0, z = 0;
		GameObject g;
		switch (w[0])
		{
			case "click" when w.Length >= 2:
				Click(w);
				break;
			case "key" when w.Length == 2 && Enum.TryParse(w[1], out KeyCode key):
				Input.ReleaseKey(key);
				Frame();
				break;
			case "wait" when w.Length == 2 && Number(w[1], out x):
				for (int i = (int)Math.Round(x / frameTime); i > 0; i--) Frame();
				break;
			case "load" when w.Length == 2 && int.TryParse(w[1], out int level) && Engine.Scenes.ContainsKey(level):
				Application.LoadLevel(level);
				Frame();
				break;
			case "move" when w.Length == 5 && Number(w[2], out x) && Number(w[3], out y) && Number(w[4], out z):
				if ((g = Find(w[1], false)) != null)
				{
					g.transform.position = new Vector3(x, y, z);
					Frame();
				}
				break;
			case "show" when w.Length == 2 || w.Length == 3:
				if ((g = Find(w[1], false)) != null) Console.WriteLine(w.Length == 2 ? Describe(g) : Field(g, w[2]));
				break;
			case "prefs":
				string file = Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");
				foreach (var pref in File.Exists(file) ? File.ReadAllLines(file).OrderBy(l => l) : Enumerable.Empty<string>())
					Console.WriteLine(pref);
				break;
			default:
				Console.WriteLine("unknown command: " + line);
				break;
		}
	}

	static bool Number(string s, out float value) => float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out value);

	// The active object by that name, else, where it may be inactive, the scene's object by that name.
	static GameObject Find(string name, bool activeOnly)
	{
		var g = GameObject.Find(name);
		if (g == null && !activeOnly && Scenes.named.TryGetValue(name, out var made) && made != null) g = made;
		if (g == null) Console.WriteLine("no " + (activeOnly ? "active " : "") + "object named " + name);
		return g;
	}

	// As a button's On Click calls a public method, or presses the object's uGUI Button.
	static void Click(string[] w)
	{
		var g = Find(w[1], true);
		if (g == null) return;
		if (w.Length == 2)
		{
			var button = g.GetComponent<Button>();
			if (button == null) Console.WriteLine(w[1] + " has no Button");
			else button.onClick.Invoke();
		}
		else
		{
			var target = g.GetComponents<Component>()
				.Select(c => (c, m: c.GetType().GetMethod(w[2], BindingFlags.Instance | BindingFlags.Public)))
				.FirstOrDefault(p => p.m != null && p.m.GetParameters().Length <= 1);
			if (target.m == null)
			{
				Console.WriteLine(w[1] + " has no method " + w[2]);
				return;
			}
			try { target.m.Invoke(target.c, target.m.GetParameters().Length == 1 ? new object[] { w.Length > 3 ? w[3] : "" } : null); }
			catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
		}
		Frame();
	}

	static string Describe(GameObject g)
	{
		string s = g.name + (g.activeInHierarchy ? " active" : " inactive");
		if (g.GetComponent<UILabel>() is UILabel label) s += ", text \"" + label.text + "\"";
		if (g.GetComponent<UISlider>() is UISlider slider) s += ", value " + Format(slider.value);
		if (g.GetComponent<UIButton>() is UIButton button) s += ", isEnabled " + button.isEnabled;
		return s;
	}

	static string Field(GameObject g, string name)
	{
		foreach (var c in g.GetComponents<Component>())
		{
			var type = c.GetType();
			var f = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			var p = f == null ? type.GetProperty(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public) : null;
			if (f != null || p != null) return type.Name + "." + name + " = " + Format(f != null ? f.GetValue(c) : p.GetValue(c));
		}
		return g.name + " has no field " + name;
	}

	static string Format(object v) => v switch
	{
		null => "null",
		string s => "\"" + s + "\"",
		Texture t => t.GetType().Name + " " + t.width + "x" + t.height,
		Material m => m.name + " " + Format(m.color) + " _ReflectColor " + Format(m.GetColor("_ReflectColor")),
		IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
		IEnumerable list => "[" + string.Join(", ", list.Cast<object>().Select(Format)) + "]",
		_ => v.ToString(),
	};
}
