// The player's part, which Unity plays in the real game: it loads the build's levels as their scenes would
// be, makes a frame of each typed line and calls the scripts' Start, Update, OnTriggerEnter and OnGUI.
using System;
using System.Collections.Generic;
using UnityEngine;

static class Player
{
	/// <summary>
	/// Objects of the loaded level, in the order Menu or Track lists them; Send walks it and
	/// EndFrame replaces it.
	/// </summary>
	static List<GameObject> scene;
	static GameObject ball;
	/// <summary>
	/// Keeps OnTriggerEnter to one send per track load; Track resets it.
	/// </summary>
	static bool crossed;

	static void Main (string[] args)
	{
		if (args.Length == 2) { Screen.width = int.Parse (args[0]); Screen.height = int.Parse (args[1]); }
		Application.levels = new[] { "Main Menu", "21_CGExtrusion" };
		// LoadLevel only queues the index, so this EndFrame builds the menu and runs Start before
		// the first input line.
		Application.LoadLevel (0);
		EndFrame ();
		for (string line; !Application.quit && (line = Console.ReadLine ()) != null;) {
			Input.pressed.Clear ();
			GUI.click = null;
			Time.frame = 1 / 60f;
			// A word with exactly one comma is a click, a number sets the frame length in seconds,
			// and anything else must be a KeyCode name or Enum.Parse throws: "W 0.5 640,300" holds
			// W for half a second and clicks at 640,300.
			foreach (var word in line.Split (' ', StringSplitOptions.RemoveEmptyEntries)) {
				var xy = word.Split (',');
				if (xy.Length == 2) GUI.click = new Vector3 (float.Parse (xy[0]), float.Parse (xy[1]), 0);
				else if (float.TryParse (word, out float length)) Time.frame = length;
				else Input.pressed.Add (Enum.Parse<KeyCode> (word));
			}
			Send ("Update");
			// Reaching z 100 stands for the finish trigger; scene[1] is the collision object, by
			// the order Track returns.
			if (ball != null && !crossed && ball.transform.position.z >= 100) {
				crossed = true;
				scene[1].SendMessage ("OnTriggerEnter", ball.GetComponent<Collider> ());
			}
			Send ("OnGUI");
			if (ball != null)
				Console.WriteLine ($"z {ball.transform.position.z} speed {ball.GetComponent<SphereMovement> ().speed} up {ball.GetComponent<Rigidbody> ().velocity.y}");
			// A level asked for in this frame's Update or OnGUI is built only here, after the
			// frame's output line.
			EndFrame ();
		}
	}

	static void Send (string message) { foreach (var o in scene) o.SendMessage (message); }

	static void EndFrame ()
	{
		if (Application.next is not int level) return;
		Application.next = null;
		Application.loadedLevel = level;
		Console.WriteLine ("Level " + Application.levels[level]);
		// Index 0 is the menu and any other index the track.
		scene = level == 0 ? Menu () : Track ();
		Send ("Start");
	}

	static List<GameObject> Menu ()
	{
		ball = null;
		var menu = new GameObject ().AddComponent<guiScript1> ();
		menu.NewGameR = new Rect (540, 300, 200, 60);
		menu.SoundR = new Rect (540, 400, 200, 60);
		menu.QuitR = new Rect (540, 500, 200, 60);
		return new () { menu.gameObject };
	}

	static List<GameObject> Track ()
	{
		ball = new GameObject { tag = "Sphere" };
		ball.AddComponent<Rigidbody> ();
		ball.AddComponent<Collider> ();
		ball.AddComponent<SphereMovement> ();
		crossed = false;
		var finish = new GameObject ().AddComponent<collision> ();
		var pause = new GameObject ().AddComponent<pauseScript> ();
		pause.pauseBtnR = new Rect (1200, 20, 60, 60);
		finish.moreR = pause.resumeR = new Rect (440, 400, 120, 60);
		finish.restartR = pause.restartR = new Rect (580, 400, 120, 60);
		finish.menuR = pause.menuR = new Rect (720, 400, 120, 60);
		return new () { ball, finish.gameObject, pause.gameObject };
	}
}
