// The console that plays the Unity player's part (shared/DESIGN.md, "The console"): it builds
// each scene's objects, calls Start, Update and OnMouseDown, and takes typed commands:
// click NAME, escape, look.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Player {
	
	/// <summary>What each scene holds, its fields set as the scene sets them.</summary>
	static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action> {
		["start"] = () => {
			// The clip's name is what AudioSource.PlayOneShot prints, so each button sound appears
			// as the line "play: click".
			Add<StartValues>().button_sound = Clip("click");
			// Named explicitly; each other Add call here names its object after the script's type.
			Add<GoogleMobileAdsDemoScript>("admob_controller");
			SoundIcons();
			Add<button_learn>();
			Add<button_test>();
			Add<button_share>();
			Add<button_rate>();
			Add<button_more>();
			Add<button_exit>();
			// Both its renderer and its collider start off, so it is never drawn, a click on it is
			// refused and raycasts skip it.
			Hidden("loading_icon");
		},
		["learn_menu"] = () => {
			Add<learn_menu_button_easy>();
			Add<learn_menu_button_medium>();
			Add<learn_menu_button_hard>();
			Add<learn_menu_button_back>();
			Hidden("loading_icon");
		},
		["learn"] = () => { },
		["test_menu"] = () => {
			Add<test_menu_button_easy>();
			Add<test_menu_button_medium>();
			Add<test_menu_button_hard>();
			Add<learn_menu_button_back>();
			Hidden("loading_icon");
		},
		["test"] = () => {
			load_shapes quiz = Add<load_shapes>();
			quiz.SuccessSound = Clip("success");
			quiz.FailSound = Clip("fail");
			// With the quiz object's collider off, "click load_shapes" is refused and
			// Physics.Raycast passes over it.
			quiz.collider.enabled = false;
			// Four bare objects, Card1 to Card4, found through their "card" tag; scale 2 gives
			// each a hit box of its position ±1 on x and y.
			for (int n = 1; n <= 4; n++) {
				GameObject card = new GameObject("Card" + n);
				card.tag = "card";
				card.transform.localScale = Vector3.one * 2;
			}
			// All five are built with colliders off, so none can be clicked or hit by a raycast.
			foreach (string name in new[] { "check_icon", "cross_icon1", "cross_icon2", "cross_icon3", "InfoImage" })
				new GameObject(name).collider.enabled = false;
			Hidden("loading_icon");
			SoundIcons();
			// At (-4, 3, 0) its unit box spans x -4.5 to -3.5, left of the leftmost card box,
			// which reaches x -2.5 (-1.5 - 1).
			Add<test_button_back>().transform.position = new Vector3(-4, 3, 0);
		},
		["share_menu"] = () => {
			Add<share_facebook>();
			Add<share_twitter>();
			Add<share_linkedin>();
			Add<share_google>();
			Add<share_pinterest>();
		},
		["more_vocabulary"] = () => {
			Add<button_animals>();
			Add<button_bodyparts>();
			Add<button_clothes>();
			Add<button_colors>();
			Add<button_fruits>();
			Add<button_numbers>();
			Add<button_occupations>();
			Add<button_sports>();
			Add<button_vegetables>();
			Add<button_vehicles>();
		},
		["exit_adpage"] = () => {
			Add<adpage_return_start>();
			Add<quit_app>();
		},
	};
	
	public static void Main() {
		// The loop below stops when input runs out or a script calls Application.Quit.
		Load("start");
		string line;
		while (!Application.quitting && (line = Console.ReadLine()) != null)
			Command(line);
	}
	
	/// <summary>Builds the scene in place of the old one, then runs Start on each script.</summary>
	public static void Load(string scene) {
		// Every object of the old scene is dropped, so only statics such as GlobalValues carry
		// state from scene to scene; an unknown scene name throws KeyNotFoundException.
		GameObject.all.Clear();
		scenes[scene]();
		// Start runs only once the whole scene is built, so any Start can find any object of the
		// scene by name or tag.
		foreach (MonoBehaviour script in Scripts())
			Call(script, "Start");
	}
	
	public static void Command(string line) {
		// Splits at the first space only, so "click a b" asks for an object named "a b"; a blank
		// line falls through to the help text.
		string[] words = line.Trim().Split(' ', 2);
		if (words[0] == "click") {
			string name = words.Length > 1 ? words[1] : "";
			GameObject target = GameObject.Find(name);
			// A disabled collider refuses the click, which is how hidden cards and a toggle
			// already used become unclickable.
			if (target == null || !target.collider.enabled) {
				Console.WriteLine("cannot click " + name);
				return;
			}
			// Puts the pointer on the object, so a raycast from Camera.main in Update hits it
			// unless an enabled collider with lower z overlaps it.
			Input.mousePosition = target.transform.position;
			foreach (MonoBehaviour script in target.GetComponents<MonoBehaviour>())
				Call(script, "OnMouseDown");
			// Set after OnMouseDown, so the button counts as down only during the Update pass that
			// follows.
			Input.mouseButtonDown = true;
			Frame();
		}
		else if (words[0] == "escape") {
			Input.keyDown = KeyCode.Escape;
			Frame();
		}
		else if (words[0] == "look") {
			foreach (GameObject o in GameObject.all) {
				Texture texture = o.renderer.material.mainTexture;
				Console.WriteLine(o.name + (o.renderer.enabled ? " shown " : " hidden ") + (texture == null ? "" : texture.name + " ") + o.transform.position);
			}
		}
		else
			Console.WriteLine("commands: click NAME, escape, look");
	}
	
	/// <summary>One frame: Update on every script, then the level asked for, if any.</summary>
	static void Frame() {
		// Scripts() returns a copy, so objects built during Update get no Update in this frame.
		foreach (MonoBehaviour script in Scripts())
			Call(script, "Update");
		Input.mouseButtonDown = false;
		Input.keyDown = KeyCode.None;
		// Read and cleared before loading, so a LoadLevel made by the new scene's Start is kept
		// and loaded at the end of the next frame; of several calls in one frame only the last
		// counts.
		string level = Application.levelToLoad;
		Application.levelToLoad = null;
		if (level != null)
			Load(level);
	}
	
	static MonoBehaviour[] Scripts() {
		// Objects come in build order, and each object's scripts in the order they were added.
		return GameObject.all.SelectMany(o => o.GetComponents<MonoBehaviour>()).ToArray();
	}
	
	static void Call(MonoBehaviour script, string method) {
		// Looks up public or private instance methods by name; scripts without the method are
		// skipped below.
		MethodInfo info = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		if (info != null)
			info.Invoke(script, null);
	}
	
	static T Add<T>(string name = null) where T : MonoBehaviour, new() {
		// Unnamed objects take the script's type name, which is the name that click commands use.
		return new GameObject(name ?? typeof(T).Name).AddComponent<T>();
	}
	
	static AudioClip Clip(string name) {
		return new AudioClip { name = name };
	}
	
	static void Hidden(string name) {
		GameObject o = new GameObject(name);
		o.renderer.enabled = false;
		o.collider.enabled = false;
	}
	
	/// <summary>The two sound toggles, each knowing both icons, clear of the quiz's cards.</summary>
	static void SoundIcons() {
		button_sound_on on = Add<button_sound_on>();
		button_sound_off off = Add<button_sound_off>();
		on.transform.position = off.transform.position = new Vector3(4, 3, 0);
		// Both toggles hold the same two references, the on object and the off object, so either
		// one can show one icon and hide the other.
		on.sound_on_obj = off.sound_on_obj = on.gameObject;
		on.sound_off_obj = off.sound_off_obj = off.gameObject;
	}
}
