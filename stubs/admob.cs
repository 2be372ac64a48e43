// Stand-in for the AdMob plug-in: it shows no ads, it keeps the banners up and counts the interstitials loaded.
using System;
using System.Collections.Generic;

namespace admob {
	public class Admob {
		static Admob instance = new Admob ();
		public static Admob Instance () { return instance; }
		public HashSet<string> banners = new HashSet<string> ();
		public int interstitials;
		public Action<string, string> interstitialEventHandler;
		public void initAdmob (string bannerID, string fullID) { }
		public void loadInterstitial () { interstitials++; }
		public void showNativeBannerRelative (AdSize size, int position, int marginY, string nativeID, string instanceName) { banners.Add (instanceName); }
		public void showBannerRelative (AdSize size, int position, int marginY, string instanceName) { banners.Add (instanceName); }
		public void removeNativeBanner (string instanceName) { banners.Remove (instanceName); }
	}
	public class AdmobEvent { public const string onAdClosed = "onAdClosed"; }
	public class AdPosition { public const int TOP_CENTER = 1, BOTTOM_CENTER = 2, BOTTOM_RIGHT = 3; }
	public class AdSize {
		public static AdSize Banner = new AdSize (320, 50);
		public int width, height;
		public AdSize (int width, int height) { this.width = width; this.height = height; }
	}
}
