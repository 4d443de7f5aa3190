using System.Linq;
using EaseTools;
using UnityEngine;
using Xunit;

// The engine's state is shared by all tests.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the scenes that the start makes, with the start's own commands.
/// </summary>
public abstract class SceneTest {

	protected static void Start(string scene, params string[] commands) {
		PlayerPrefs.DeleteAll();
		Game.Start(scene);
		Run(commands);
	}

	protected static void Run(params string[] commands) {
		foreach (string command in commands) {
			Game.Run(command);
		}
	}

	protected static bool Shown(string name) {
		return GameObject.Find(name) != null;
	}

	protected static string Cards() {
		return string.Join(" ", Enumerable.Range(1, 5).Select(i => GameObject.Find("card" + i).GetComponent<EaseUI>().State));
	}
}
