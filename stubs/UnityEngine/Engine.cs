// Stand-in for the Unity engine: Unity is not rebuilt. Saved values, scene loading, the screen, time,
// input, sound and the console, with only the members that the game's scripts and stubs/ call, plus
// what the example host needs to drive them. What the engine is asked is written to the console.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void LogError(object message)
		{
			Console.WriteLine("error: " + message);
		}
	}

	/// <summary>
	/// Saved values, kept in memory for the run. A key read as the other type gives the default.
	/// </summary>
	public static class PlayerPrefs
	{
		public static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>(StringComparer.Ordinal);

		public static bool HasKey(string key)
		{
			return values.ContainsKey(key);
		}

		public static string GetString(string key)
		{
			return values.TryGetValue(key, out object value) && value is string ? (string)value : string.Empty;
		}

		public static int GetInt(string key)
		{
			return GetInt(key, 0);
		}

		public static int GetInt(string key, int defaultValue)
		{
			return values.TryGetValue(key, out object value) && value is int ? (int)value : defaultValue;
		}

		public static void SetString(string key, string value)
		{
			values[key] = value;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static void DeleteAll()
		{
			values.Clear();
		}
	}

	public static class Application
	{
		/// <summary>
		/// The scene asked for in this frame; the host loads it at the frame's end.
		/// </summary>
		public static int? levelToLoad;

		public static void LoadLevel(int index)
		{
			Debug.Log("LoadLevel " + index);
			levelToLoad = index;
		}

		public static void OpenURL(string url)
		{
			Debug.Log("OpenURL " + url);
		}
	}

	public static class Screen
	{
		public static int width { get; set; }
		public static int height { get; set; }
		public static int sleepTimeout { get; set; }
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Time
	{
		public static float deltaTime { get; set; }
	}

	public static class Input
	{
		public static Vector3 mousePosition { get; set; }

		/// <summary>
		/// Mouse button 0 in this frame, as the host sets it: pressed and released.
		/// </summary>
		public static bool down, up;

		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && down;
		}

		public static bool GetMouseButtonUp(int button)
		{
			return button == 0 && up;
		}
	}

	public class AudioSource : Component
	{
		public void Play()
		{
			Debug.Log("sound played on " + name);
		}
	}
}
