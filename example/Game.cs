// The start: it does Unity's part for the game's scripts. It registers the scenes in build order,
// loads the one named on the command line, then reads commands, runs a frame after each and prints
// what a player would see.
using System;
using System.Globalization;
using System.Linq;
using CnControls;
using EaseTools;
using UnityEngine;
using UnityEngine.EventSystems;

public static class Game {

	public const float Step = 0.02f;

	static Game() {
		Engine.scenes.Add(("menusence", Menusence));
		Engine.scenes.Add(("chselection", Chselection));
		Engine.scenes.Add(("level1", Level1));
	}

	static void Main(string[] args) {
		Start(args.Length > 0 ? args[0] : "menusence");
		for (string line = ""; line != null; line = Console.ReadLine()) {
			try {
				Run(line);
			} catch (Exception e) {
				Console.WriteLine(line + ": " + e.Message);
			}
			Print();
		}
	}

	public static void Start(string scene) {
		Engine.Start(scene);
		Engine.Frame(Step);
	}

	/// <summary>
	/// Follows one command: OBJECT MESSAGE [ARGS], wait SECONDS, pref KEY VALUE or load SCENE.
	/// </summary>
	public static void Run(string line) {
		string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) {
			return;
		}
		if (w[0] == "wait") {
			for (float t = 0; t < Number(w[1]); t += Step) {
				Engine.Frame(Step);
			}
			return;
		}
		if (w[0] == "pref") {
			PlayerPrefs.SetInt(w[1], int.Parse(w[2]));
		} else if (w[0] == "load") {
			Application.LoadLevel(w[1]);
		} else {
			GameObject target = GameObject.Find(w[0]) ?? throw new ArgumentException("no active object " + w[0]);
			target.SendMessage(w[1], w.Length > 3 ? new PointerEventData { position = new Vector2(Number(w[2]), Number(w[3])) }
				: w.Length > 2 ? Collider(w[2]) : null);
		}
		Engine.Frame(Step);
	}

	static float Number(string text) => float.Parse(text, CultureInfo.InvariantCulture);

	// A collider with that tag, there for the one frame in which it touches.
	static Collider2D Collider(string tag) {
		GameObject other = Make("collider", tag);
		UnityEngine.Object.Destroy(other);
		return other.AddComponent<Collider2D>();
	}

	static void Print() {
		Console.WriteLine(FormattableString.Invariant($"scene {Engine.scene}, time {Time.timeScale}, volume {AudioListener.volume}{(AudioListener.pause ? " paused" : "")}, Jump {(CnInputManager.GetButton("Jump") ? "down" : "up")}, axes {CnInputManager.GetAxis("Horizontal")} {CnInputManager.GetAxis("Vertical")}"));
		Console.WriteLine("objects: " + string.Join(" ", Engine.objects.Where(o => o.activeSelf)
			.Select(o => o.GetComponent<EaseUI>() is EaseUI card ? o.name + "(" + card.State + ")" : o.name)));
		Console.WriteLine("prefs: " + string.Join(" ", PlayerPrefs.table.Select(p => p.Key + "=" + p.Value)));
	}

	static GameObject Make(string name, string tag = "Untagged") => new GameObject(name) { tag = tag };

	static void Menusence() {
		Make("music").AddComponent<donot>();
		Make("music1").AddComponent<donot1>();
		Make("music2").AddComponent<donot2>();
		Make("music3").AddComponent<donot3>();
	}

	static void Chselection() {
		UIManager ui = Make("uimanager").AddComponent<UIManager>();
		ui.lm11 = Make("card1").AddComponent<EaseUI>();
		ui.lm22 = Make("card2").AddComponent<EaseUI>();
		ui.lm33 = Make("card3").AddComponent<EaseUI>();
		ui.lm44 = Make("card4").AddComponent<EaseUI>();
		ui.lm55 = Make("card5").AddComponent<EaseUI>();
		Make("o1", "o11");
		Make("o2", "o22");
		ui.f1 = Make("f1");
		ui.f2 = Make("f2");
		ui.mysoundobject = Make("sound");
		ui.pausebutton = Make("pausebutton");
		ui.fristpage = "menusence";
		ui.samelevel = "chselection";
		ui.level1 = "level1";
	}

	static void Level1() {
		Make("uimanager").AddComponent<UIManager1>().pausemenu = Make("pausemenu");
		Make("pausebutton", "onpause");
		Make("soundon", "son");
		Make("soundoff", "soff");
		Make("destorynew").AddComponent<destorynew>();
		Make("player", "p");
		Make("trap").AddComponent<destroyother>().myobject = Make("coin");
		Make("fall").AddComponent<destroyfallowblock>().destroyit = Make("block");
		Make("jump").AddComponent<SimpleButton>();
		Make("joystick").AddComponent<SensitiveJoystick>();
	}
}
