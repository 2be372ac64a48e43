/*
 * Plays the game through Program.Run one typed line at a time and checks the returned state line
 * and the console log. The constructor clears the shared Admob singleton, sets the static bus
 * number, captures console output in a log, and loads home with one frame, so each test starts
 * there. Go runs ;-separated lines and returns the last state line followed by the log.
 */
using System;
using System.IO;
using System.Linq;
using admob;
using UnityEngine;
using Xunit;

public class jobs {
	Admob ads = Admob.Instance ();
	StringWriter log = new StringWriter ();

	public jobs () {
		// The singleton outlives each test instance, so leftovers from an earlier test are cleared
		// before home loads.
		ads.interstitialEventHandler = null;
		ads.banners.Clear ();
		ads.interstitials = 0;
		selectabus.bus_number = 1;
		Console.SetOut (log);
		Go ("load home;frame");
	}

	//last state line, then the log
	string Go (string lines) { return lines.Split (';').Select (Program.Run).ToArray ().Last () + log; }

	[Theory]
	[InlineData ("", "^home \\| ads main1,main2 1 ")]
	[InlineData ("more;share;start", "^carselection \\| ads ADMOB_BANNER_AD_UNIT_ID,defaultBanner 1 ")]
	[InlineData ("frame", "\\| ball 0.002$")]
	[InlineData ("load levelselection;goback", "^steeringselection ")]
	[InlineData ("load level1;gotoHome", "^levelselection ")]
	[InlineData ("sky 1;load level1;frame", "sky m1 ")]
	[InlineData ("sky 2;load level1;frame", "sky m2 ")]
	[InlineData ("sky 3;load level1;frame", "sky m3 ")]
	[InlineData ("sky 0;load level1;frame", "sky own ")]
	[InlineData ("load level1;frame;key r", "^level1 .* arrow 0,")]
	[InlineData ("load level1;hit Plane;hit end;hit last;leave end;leave Plane", "^level1 .*HERE\nGAME KHATAM\nLEVLE COMPLELETE\njmp\n$")]
	public void Plays (string lines, string expected) {
		Assert.Matches (expected, Go (lines));
	}

	[Fact]
	public void OnlyAClosedInterstitialIsReplaced () {
		homeball ball = GameObject.Find ("ball").GetComponent<homeball> ();
		// A non-closed event leaves loadtime and the count alone; the adclosed line below then
		// requests a second interstitial.
		ads.interstitialEventHandler ("onAdLoaded", "");
		Assert.True (ball.loadtime == 0 && ads.interstitials == 1);
		Go ("adclosed");
		Assert.True (ball.loadtime == -1 && ads.interstitials == 2);
	}

	[Theory]
	[InlineData ("bus2", "veBus_SP(Clone)")]
	[InlineData ("bus1", "veBus_SP (1)(Clone)")]
	public void ChosenBusIsSpawned (string button, string bus) {
		Assert.Matches ("^steeringselection ", Go ("start;" + button));
		Go ("load level1");
		Assert.Same (GameObject.Find (bus).transform, buscolor.car1);
	}

	[Fact]
	public void LevelButtonsKeepTheNumber () {
		for (int i = 1; i <= 9; i++) {
			Go ("load levelselection");
			GameObject loading = GameObject.Find ("loading");
			Assert.Matches ("^level1 .* level " + i + " ", Go ("level" + i));
			Assert.True (loading.activeSelf);
		}
	}

	[Fact]
	public void ArrowFacesTheFinishlineEachFrame () {
		Assert.Matches ("arrow 36.869", Go ("load level1;frame"));
		// From the origin, this point gives atan2(-10, 0) = -90 degrees, which shows that the
		// arrow re-aims on the next frame.
		GameObject.Find ("finishline").transform.position = new Vector3 (-10, 0, 0);
		Assert.Matches ("arrow -90,", Go ("frame"));
	}
}
