/*
 * Keeps an interstitial ad loaded and shows it every 60 seconds of frame time. Closing an ad
 * requests the next one through the AdClosed handler, and the timer starts a coroutine that waits
 * until loading finishes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using GoogleMobileAds.Api;


public class ReklamInterstitial2 :  MonoBehaviour {

	private InterstitialAd reklamObjesi;
	private float zamanlayici=60;



	void Start () {
	
	reklamObjesi = new InterstitialAd ("YOUR_INTERSTITIAL_AD_UNIT_ID");
	reklamObjesi.AdClosed += YeniReklamAl;
	// The handler ignores both arguments, so nulls are passed to load the first ad.
	YeniReklamAl(null,null);
	
	}



	void Update(){
		
		zamanlayici -= Time.deltaTime;
		if  (zamanlayici <= 0) {
			
			zamanlayici = 60;
			// A failed request is made again; one coroutine waits for it.
			if (!reklamObjesi.IsLoaded()) YeniReklamAl(null,null);
			StopCoroutine ("ReklamiGoster");
			StartCoroutine ("ReklamiGoster");
		}
	}

	IEnumerator ReklamiGoster(){

		while (!reklamObjesi.IsLoaded()){
			
			yield return null;
		}
		reklamObjesi.Show ();

	}


	public void YeniReklamAl(object sender, System.EventArgs args){
		AdRequest reklamIstegi = new AdRequest.Builder().Build();
		reklamObjesi.LoadAd (reklamIstegi);

	}

}
