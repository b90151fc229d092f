// A plain stand-in of the Unity engine, not Unity's code: the engine's static services that the
// game's scripts call. Input, the screen and time come from the host through PlayerLoop.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
		public static int frameCount { get; internal set; }
	}

	public static class Screen
	{
		public static int width = 1280, height = 720;
	}

	public static class Input
	{
		/// <summary>Set by the host.</summary>
		public static Vector3 mousePosition;
	}

	public static class Physics
	{
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Application
	{
		public static int targetFrameRate = -1;
		public static string loadedLevelName { get; internal set; }
		/// <summary>The last address opened; there is no browser here.</summary>
		public static string openedURL { get; internal set; }
		public static bool isQuit { get; internal set; }

		/// <summary>At the end of the frame every scene object goes and the named scene is built.</summary>
		public static void LoadLevel(string name)
		{
			PlayerLoop.pendingLevel = name;
		}

		public static void OpenURL(string url)
		{
			openedURL = url;
			Console.WriteLine("OpenURL " + url);
		}

		public static void Quit()
		{
			isQuit = true;
		}
	}

	/// <summary>Saved values, kept in the file PlayerLoop.prefsFile so that they outlive a restart.</summary>
	public static class PlayerPrefs
	{
		public static int GetInt(string key)
		{
			return GetInt(key, 0);
		}

		public static int GetInt(string key, int defaultValue)
		{
			int value;
			return Read().TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			Dictionary<string, int> all = Read();
			all[key] = value;
			Write(all);
		}

		public static void DeleteAll()
		{
			Write(new Dictionary<string, int>());
		}

		static Dictionary<string, int> Read()
		{
			var all = new Dictionary<string, int>();
			if (File.Exists(PlayerLoop.prefsFile))
				foreach (string line in File.ReadAllLines(PlayerLoop.prefsFile))
					all[line.Substring(0, line.LastIndexOf('='))] = int.Parse(line.Substring(line.LastIndexOf('=') + 1));
			return all;
		}

		static void Write(Dictionary<string, int> all)
		{
			var lines = new List<string>();
			foreach (KeyValuePair<string, int> pair in all)
				lines.Add(pair.Key + "=" + pair.Value);
			File.WriteAllLines(PlayerLoop.prefsFile, lines);
		}
	}

	/// <summary>
	/// The game's assets under its Resources folder, copied beside the build. The stand-in knows one
	/// kind, the physic material: a ".physicMaterial" file of "key: value" lines.
	/// </summary>
	public static class Resources
	{
		private static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

		public static Object Load(string path)
		{
			Object asset;
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".physicMaterial");
			if (!loaded.TryGetValue(path, out asset) && File.Exists(file))
			{
				var material = new PhysicMaterial { name = Path.GetFileName(path) };
				foreach (string line in File.ReadAllLines(file))
					if (line.Trim().StartsWith("bounciness:"))
						material.bounciness = float.Parse(line.Substring(line.IndexOf(':') + 1), System.Globalization.CultureInfo.InvariantCulture);
				loaded[path] = asset = material;
			}
			return asset;
		}
	}
}
