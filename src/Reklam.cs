/*
 * Requests one banner ad at the top of the screen when the component starts, keeping the view only
 * locally.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class Reklam : MonoBehaviour {

	// Use this for initialization
	void Start () {
        BannerView reklam = new BannerView("YOUR_BANNER_AD_UNIT_ID", AdSize.Banner, AdPosition.Top);

        AdRequest istek = new AdRequest.Builder().Build();

        reklam.LoadAd(istek);
	}

}
