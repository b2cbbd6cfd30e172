// Each test starts the game afresh on the stand-in engine, with PlayerPrefs in a temporary folder
// and the printed lines caught. The engine's state is global, so tests run one at a time.
using System;
using System.Globalization;
using System.IO;
using AudienceNetwork;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class GameTest : IDisposable
{
	readonly TextWriter console = Console.Out;
	protected readonly StringWriter output = new StringWriter();

	protected GameTest()
	{
		Engine.Reset();
		Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "racing-tests", Guid.NewGuid().ToString("N"));
		Advertisement.fill = true;
		Advertisement.result = ShowResult.Finished;
		AdFill.available = true;
		carSelection.carIndex = 0;
		UnityEngine.Random.InitState(1);
		Scenes.Register();
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Console.SetOut(output);
	}

	public void Dispose()
	{
		Console.SetOut(console);
		if (Directory.Exists(Application.persistentDataPath)) Directory.Delete(Application.persistentDataPath, true);
	}

	// Boot, then the menu, built and, unless asked otherwise, started.
	protected static void Boot(bool started = true)
	{
		if (started)
		{
			Host.Start();
			return;
		}
		Application.LoadLevel(0);
		Host.Frame();
		Host.Frame();
	}

	protected static void Race()
	{
		Boot();
		Application.LoadLevel(2);
		Host.Frame();
	}

	protected static void Run(string command) => Host.Run(command);

	protected static void Wait(float seconds) => Run("wait " + seconds.ToString(CultureInfo.InvariantCulture));

	protected static int Pref(string key) => PlayerPrefs.GetInt(key, 0);

	protected static GameObject Obj(string name) => GameObject.Find(name) ?? Scenes.named[name];

	protected static T Get<T>(string name) => Obj(name).GetComponent<T>();

	protected static string Label(string name) => Get<UILabel>(name).text;
}
