// The engine's part: builds the scene, runs the clock, passes button presses on.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// args[0] becomes the "round" pref and args[1] the level name; after that each input line is one
// command, and each is answered with one state line.
var scene = Scene.Load(int.Parse(args[0]), args[1]);
for (string line; (line = Console.ReadLine()) != null;)
	Console.WriteLine(scene.Do(line));

public class Scene
{
	gameuimanager ui = new GameObject().AddComponent<gameuimanager>();
	pauseScript pause = new GameObject().AddComponent<pauseScript>();
	Level_Selection level = new GameObject().AddComponent<Level_Selection>();
	watch_video_script watch = new GameObject().AddComponent<watch_video_script>();
	Transform panel = new GameObject("paused").transform;

	public static Scene Load(int round, string levelName)
	{
		// The stub keeps objects, queued calls, time scale and the reward flag in statics, so they
		// are cleared here before anything new is built; Time.time itself is not reset.
		GameObject.all.Clear();
		Time.pending.Clear();
		Time.timeScale = 1;
		watch_video_script.hp = false;
		PlayerPrefs.SetInt("round", round);
		// Constructing runs the field initializers, so each component's Awake runs now and its
		// Start waits for the first Pass; the fields filled below are therefore set after Awake
		// but before Start.
		var scene = new Scene();
		scene.level.level_name = levelName;
		foreach (var field in typeof(gameuimanager).GetFields())
		{
			var shown = new GameObject();
			shown.SetActive(field.Name == "fakeenemy");
			field.SetValue(scene.ui, shown);
		}
		for (var i = 0; i < 2; i++)
			new GameObject("Untagged", scene.panel).AddComponent<Button>().interactable = false;
		foreach (var part in scene.Panel())
			part.gameObject.AddComponent<Image>().enabled = false;
		return scene;
	}

	/// <summary>
	/// Relies on Load having added the two child buttons; the root part has no Button.
	/// </summary>
	Transform[] Panel() => [panel, panel.GetChild(0), panel.GetChild(1)];

	// Presses the named button or lets S seconds pass; returns the state.
	public string Do(string command)
	{
		switch (command.Split(' '))
		{
			case ["level"]: level.level(); break;
			case ["pause"]: pause.pause(); break;
			case ["resume"]: pause.Resume(); break;
			case ["menu"]: pause.Menu(); break;
			case ["watch"]: watch.watch(); break;
			case ["wait", var seconds]: Time.Pass(float.Parse(seconds)); break;
		}
		// A panel part reads True only when its Image is enabled and any Button on it is
		// interactable; the root has no Button, so null != false holds for it.
		return $"shown {string.Join(" ", typeof(gameuimanager).GetFields().Where(f => ((GameObject)f.GetValue(ui)).activeSelf).Select(f => f.Name))}"
			+ $" | panel {string.Join(" ", Panel().Select(p => p.GetComponent<Image>().enabled && p.GetComponent<Button>()?.interactable != false))}"
			+ $" | timeScale {Time.timeScale} | hp {watch_video_script.hp} | loaded {Application.loadedLevelName} | level {PlayerPrefs.GetString("level")}";
	}
}
