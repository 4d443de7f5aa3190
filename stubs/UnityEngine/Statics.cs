// Stand-in for the Unity engine's static services (prefs, time, audio, scene loading, log, maths)
// and its audio types: only what the game's scripts, the start and the tests call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class PlayerPrefs {

		public static readonly SortedDictionary<string, int> table = new();

		public static int GetInt(string key) => table.TryGetValue(key, out int value) ? value : 0;

		public static void SetInt(string key, int value) => table[key] = value;

		public static void DeleteAll() => table.Clear();
	}

	public static class Time {
		public static float timeScale = 1, deltaTime;
	}

	public static class AudioListener {
		public static bool pause;
		public static float volume = 1;
	}

	public static class Application {

		// Takes effect at the end of the frame; a name with no registered scene loads an empty one.
		public static void LoadLevel(string name) => Engine.next = name;

		public static void LoadLevel(int index) => Engine.next = Engine.scenes[index].name;

		public static int loadedLevel => Engine.scenes.FindIndex(s => s.name == Engine.scene);
	}

	public static class Debug {
		public static void Log(object message) => Console.WriteLine(message);
	}

	public static class Mathf {
		public static float Sign(float f) => f >= 0 ? 1 : -1;
	}

	public struct Vector2 {

		public float x, y;

		public Vector2(float x, float y) {
			this.x = x;
			this.y = y;
		}
	}

	public class AudioClip { }

	public class AudioSource { }
}
