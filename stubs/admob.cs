// Stand-in for the AdMob plug-in: shows no ads; keeps banner names, counts interstitials.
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
		/// <summary>
		/// Only counts the call, unlike the plug-in, which requests an interstitial whose events
		/// reach interstitialEventHandler.
		/// </summary>
		public void loadInterstitial () { interstitials++; }
		public void showNativeBannerRelative (AdSize size, AdPosition position, int marginY, string nativeID, string instanceName) { banners.Add (instanceName); }
		public void showBannerRelative (AdSize size, AdPosition position, int marginY, string instanceName) { banners.Add (instanceName); }
		public void removeNativeBanner (string instanceName) { banners.Remove (instanceName); }
	}
	public class AdmobEvent { public const string onAdClosed = "onAdClosed"; }
	public enum AdPosition { TOP_CENTER, BOTTOM_CENTER, BOTTOM_RIGHT }
	public class AdSize {
		public static AdSize Banner = new AdSize (320, 50);
		public AdSize (int width, int height) { }
	}
}
