// Stand-in for the Unity engine's services: time, log, input, screen, stored preferences and the application.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
		public static void LogException(Exception exception) =>
			Console.WriteLine(exception.GetType().FullName + ": " + exception.Message + " " + exception.StackTrace?.Split('\n')[0].Trim());
	}

	public enum KeyCode { Escape, F1, F2 }

	public static class Input
	{
		static HashSet<KeyCode> released = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();

		// Stand-in only: the host releases a key, and GetKeyUp sees it in the next frame.
		public static void ReleaseKey(KeyCode key) => released.Add(key);

		public static bool GetKeyUp(KeyCode key) => up.Contains(key);

		internal static void BeginFrame() => (up, released) = (released, new HashSet<KeyCode>());
		internal static void EndFrame() => up.Clear();
	}

	public static class Screen
	{
		public static int width => 800;
		public static int height => 480;
	}

	// Kept in a file in Application.persistentDataPath, so values survive a restart.
	public static class PlayerPrefs
	{
		static Dictionary<string, int> values;
		static string loadedFrom;

		static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");

		static Dictionary<string, int> Values
		{
			get
			{
				if (loadedFrom != FilePath)
				{
					loadedFrom = FilePath;
					values = File.Exists(FilePath)
						? File.ReadAllLines(FilePath).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
						: new Dictionary<string, int>();
				}
				return values;
			}
		}

		public static int GetInt(string key, int defaultValue) => Values.TryGetValue(key, out int v) ? v : defaultValue;

		public static void SetInt(string key, int value)
		{
			if (Values.TryGetValue(key, out int old) && old == value) return;
			values[key] = value;
			Directory.CreateDirectory(Application.persistentDataPath);
			File.WriteAllLines(FilePath, values.Select(p => p.Key + "=" + p.Value));
		}
	}

	public static class Application
	{
		// The host can set the folder; tests use a temporary one.
		public static string persistentDataPath { get; set; } = Path.Combine(Environment.CurrentDirectory, "data");
		public static bool isEditor => false;
		public static int loadedLevel { get; internal set; }

		// Loads at the end of the frame.
		public static void LoadLevel(int index) => Engine.levelToLoad = index;

		// There is no browser: the address is printed.
		public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public int buildIndex;
	}

	public static class SceneManager
	{
		public static Scene GetActiveScene() => new Scene { buildIndex = Application.loadedLevel };
	}
}
