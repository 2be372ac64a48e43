/*
 * Runs an ad-backed menu screen. Start shows two native banners and loads an interstitial. AdClose
 * requests another interstitial after each close. start clears the banners and the handler, then
 * opens carselection, while LateUpdate slowly spins the object.
 */
using UnityEngine;
using UnityEngine.UI;

public class homeball : MonoBehaviour {

	bool adBool;
	public float loadtime;
	// Use this for initialization
	void Start () {
		adBool = true;
		admob.Admob.Instance ().showNativeBannerRelative(new admob.AdSize (450, 80), admob.AdPosition.TOP_CENTER, 0, "ADMOB_NATIVE_AD_UNIT_ID_TOP", "main1"); 
		admob.Admob.Instance ().showNativeBannerRelative(new admob.AdSize (320, 280), admob.AdPosition.BOTTOM_RIGHT, 0, "ADMOB_NATIVE_AD_UNIT_ID_BOTTOM", "main2"); 

		admob.Admob.Instance ().initAdmob("", "ADMOB_INTERSTITIAL_AD_UNIT_ID");
		admob.Admob.Instance().loadInterstitial();

		//Get event call back
		admob.Admob.Instance ().interstitialEventHandler += AdClose;
		admob.Admob.Instance ().initAdmob("ADMOB_BANNER_AD_UNIT_ID", "ADMOB_INTERSTITIAL_AD_UNIT_ID");


	}
	public void start(){
		admob.Admob.Instance ().removeNativeBanner ("main1");
		admob.Admob.Instance ().removeNativeBanner ("main2");
		// Unsubscribing before the scene change keeps the singleton's event from calling into this
		// component once it is destroyed.
		admob.Admob.Instance ().interstitialEventHandler -= AdClose;
		Application.LoadLevel ("carselection");
	}
	// Update is called once per frame
	void LateUpdate () {

		// Turns 0.001 degrees per frame about the up axis; scaling the axis by deltaTime changes
		// only its length, not the angle.
		gameObject.transform.Rotate (Vector3.up * Time.deltaTime,0.001f);
	}

	void AdClose(string eventName, string msg)
	{
		if (eventName == admob.AdmobEvent.onAdClosed)
			 {
				
			// After a close, sets loadtime to -1 and queues the next interstitial so one is ready
			// again.
			loadtime = -1;
			admob.Admob.Instance ().loadInterstitial();

		}

	}

	public void more(){
		admob.Admob.Instance ().showBannerRelative (new admob.AdSize (450, 80), admob.AdPosition.TOP_CENTER, 0, "ADMOB_BANNER_AD_UNIT_ID");
	}
	public void share(){
	
		admob.Admob.Instance ().showBannerRelative (admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");

	}
}
