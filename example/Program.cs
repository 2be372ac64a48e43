// The host's part: builds each scene's objects and drives the game from typed lines.
using System;
using System.Linq;
using UnityEngine;
using admob;

public static class Program {
	public static void Build (string scene) {
		if (scene == "home") new GameObject ("ball").AddComponent<homeball> ();
		if (scene == "carselection") new GameObject ("buses").AddComponent<selectabus> ();
		// The assignment yields the new "loading" object, which is hidden as soon as it is stored
		// in the component.
		if (scene == "levelselection") (new GameObject ("levels").AddComponent<levelselection> ().loading = new GameObject ("loading")).SetActive (false);
		if (scene != "level1") return;
		// The state line prints this name, so a sky that is never replaced reports "sky own".
		RenderSettings.skybox = new Material { name = "own" };
		general g = new GameObject ("general").AddComponent<general> ();
		g.m1 = new Material { name = "m1" };
		g.m2 = new Material { name = "m2" };
		g.m3 = new Material { name = "m3" };
		// From the origin, facing this point gives a yaw of atan2(30, 40) ≈ 36.87 degrees, the
		// arrow's value in the tests.
		new GameObject ("finishline").transform.position = new Vector3 (30, 0, 40);
		new GameObject ("arrow").AddComponent<arrowscr> ();
		new GameObject ("bus").AddComponent<buscolor> ();
		new GameObject ("ball").AddComponent<Rigidbody> ().gameObject.AddComponent<moveball> ();
		new GameObject ("Plane");
		new GameObject ("end").tag = "end";
		new GameObject ("last").tag = "last";
	}

	static Program () {
		// The order sets loadedLevel (e.g. "levelselection" is 3), and onLoad makes each LoadLevel
		// rebuild the scene through Build.
		Application.levels = new[] { "home", "carselection", "steeringselection", "levelselection", "level1" };
		Application.onLoad = Build;
	}

	public static string Run (string line) {
		// The added space lets a one-word line like "frame" still give w[1], as "".
		string[] w = (line + " ").Split (' ');
		Admob ads = Admob.Instance ();
		// GetKeyDown is then true only for a key line that does not follow the same key; any other
		// line releases the key.
		Input.last = Input.held;
		Input.held = w[0] == "key" ? w[1] : null;
		// A key line also runs a frame, so Update sees the press.
		if (w[0] == "frame" || w[0] == "key") Application.Frame ();
		else if (w[0] == "adclosed") ads.interstitialEventHandler?.Invoke (AdmobEvent.onAdClosed, "");
		else if (w[0] == "sky") levelselection.sky = int.Parse (w[1]);
		else if (w[0] == "load") Application.LoadLevel (w[1]);
		else foreach (GameObject o in Application.scene.ToArray ()) o.SendMessage (w[0] == "hit" ? "OnCollisionEnter" : w[0] == "leave" ? "OnCollisionExit" : w[0], new Collision { gameObject = GameObject.Find (w[1]) });
		// Lists the level, banners, interstitial count, sky, chosen level and bus, then each
		// object's name and yaw.
		return Application.loadedLevelName + " | ads " + string.Join (",", ads.banners) + " " + ads.interstitials + " | sky " + RenderSettings.skybox?.name + " | level "
			+ levelselection.curr_level + " bus " + selectabus.bus_number + " | " + string.Join (", ", Application.scene.Select (o => o.name + " " + o.transform.eulerAngles.y));
	}

	static void Main () {
		Application.LoadLevel ("home");
		string line;
		while ((line = Console.ReadLine ()) != null) Console.WriteLine (Run (line));
	}
}
