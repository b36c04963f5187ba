// The start: builds in code what the menu (level 1) and race (level 2) scenes would hold, wires the
// scripts' fields, then plays commands from standard input: click NAME, hit NAME, esc, wait SECONDS.
using System;
using System.Linq;
using UnityEngine;

public static class Play {
	public static void Main() {
		Begin();
		// Starting with an empty line plays the frame that loads level 1, which Begin only queues;
		// the loop ends at end of input or once Application.Quit has run.
		for (var line = ""; line != null && !Application.quit; line = Console.ReadLine()) Command(line);
	}

	public static void Begin() {
		// Slot 0 is never built, since a frame loads only a queued index above zero.
		Application.levels = new Action[] { null, Menu, Race };
		Application.LoadLevel(1);
	}

	public static void Command(string line) {
		// The added space gives one-word commands an empty word[1], so indexing it cannot fail.
		var word = (line + " ").Split(' ');
		if (word[0] == "click") GameObject.Find(word[1])?.SendMessage("OnMouseDown");
		// The named object must be active and have a collider, which goes to the boat's
		// OnTriggerEnter; if either object is missing nothing is sent.
		if (word[0] == "hit" && GameObject.Find(word[1])?.GetComponent<Collider>() is Collider collider) GameObject.Find("boat")?.SendMessage("OnTriggerEnter", collider);
		if (word[0] == "esc") Input.held = Input.pressed = KeyCode.Escape;
		// One frame fewer than round(seconds / deltaTime) runs here because the frame below always
		// follows: wait 1 at 0.02 s gives 49 plus 1, so 50 frames.
		if (word[0] == "wait" && float.TryParse(word[1], out var seconds)) for (int i = 1; i < Math.Round(seconds / Time.deltaTime); i++) Application.Frame();
		Application.Frame();
		Input.held = null;
		// Prints scaled time, level, quit flag and every active object, adding the marker's x, any
		// renderer's texture offset and "(off)" for a disabled box collider.
		Console.WriteLine($"{Time.time:0.00}s level {Application.loadedLevel}{(Application.quit ? " quit" : "")}: " + string.Join(" ", GameObject.all.Where(o => o.activeInHierarchy).Select(o =>
			o.name + (o.name == "marker" ? $"@{o.transform.position.x}" : "")
			+ (o.GetComponent<Renderer>() is Renderer r ? $"({r.material.mainTextureOffset.x:0.###},{r.material.mainTextureOffset.y:0.###})" : "")
			+ (o.GetComponent<BoxCollider>() is { enabled: false } ? "(off)" : ""))));
	}

	static GameObject Make(string name, GameObject parent = null, bool active = true) {
		var o = new GameObject(name);
		o.transform.parent = parent?.transform;
		o.SetActive(active);
		return o;
	}

	static void Menu() {
		Make("camera").AddComponent<Escape>();
		var game = Make("game");
		var boat1 = Make("boat1", game);
		var boat2 = Make("boat2", game, false);
		var marker = Make("marker", game);
		var choice = Make("Boatselection").AddComponent<boatselection>();
		choice.boat1 = boat1;
		choice.boat2 = boat2;
		var right = Make("right", choice.gameObject).AddComponent<pressright>();
		right.selet = marker;
		right.rightbutton = right.gameObject;
		Make("left", choice.gameObject).AddComponent<pressleft>().selet = marker;
		var select = Make("select", choice.gameObject).AddComponent<select>();
		select.Boatselection = choice.gameObject;
		// Rank is built inactive at the root and holds back and go, so they show only while Rank
		// is active.
		select.Rank = Make("Rank", null, false);
		var back = Make("back", select.Rank).AddComponent<Backselection>();
		back.Boatselection = choice.gameObject;
		back.Rank = select.Rank;
		var go = Make("go", select.Rank).AddComponent<gorank>();
		go.rank = select.Rank;
		go.game = game;
		go.loading = Make("Loading", null, false);
	}

	static void Race() {
		Make("water").AddComponent<Renderer>().gameObject.AddComponent<watermoving>();
		Make("sky").AddComponent<Renderer>().gameObject.AddComponent<ScrollUV>();
		var stop = Make("boat").AddComponent<stopwaypoints>();
		stop.cube = Make("cube");
		stop.cube.AddComponent<BoxCollider>();
		stop.failwindow = Make("failwindow", null, false);
		stop.gameObject.AddComponent<wrongway>().wrongtext = Make("wrongtext", null, false);
		Make("enemy").AddComponent<BoxCollider>().gameObject.tag = "Enemy";
		Make("red").AddComponent<BoxCollider>().gameObject.tag = "red";
		// white hangs under gate, so hiding gate hides white too.
		Make("white", Make("gate")).AddComponent<BoxCollider>().gameObject.tag = "white";
		var home = Make("home").AddComponent<Home>();
		home.cartilt = Make("cartilt");
		home.App = Make("App", null, false);
		// App starts inactive, so its escape script gets no Start or Update until App is shown.
		home.App.AddComponent<escape>();
	}
}
