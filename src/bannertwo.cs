using UnityEngine;
using System;
using GoogleMobileAds.Api;

public class bannertwo : MonoBehaviour {
	
	public static bannertwo Instance { get; set;}

	public bool intersitialLoaded; 
	public bool intersititalClosed;

	// it should be replaced with your own AD UNIT ID after linking this project to Admob account
	private const string interstitalAdId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
	private const string bannerADid = "ca-app-pub-XXXXXXXXXXXXXXXX/YYYYYYYYYY";
	private InterstitialAd interstitialAd;
	AdRequest request;
	BannerView bannerview; 
	
	// Use this for initialization
	private void Awake () {
		// there can be only one instance of bannerTwo class in the game
		if (Instance == null){ 
			Instance = this;
		}
		else { 
			Destroy(gameObject); 
			// Return so this duplicate, already being destroyed, never creates its own banner or
			// interstitial.
			return;
			}
		
		// The single instance survives scene loads, so its banner and interstitial persist between
		// scenes.
		DontDestroyOnLoad(gameObject);

		interstitialAd = new InterstitialAd(interstitalAdId);
		Showbanner ();
		
		request = new AdRequest.Builder().Build();
		interstitialAd.LoadAd(request);


	
	}

	
	public void RequestBanner(){
		bannerview = new BannerView (bannerADid, AdSize.SmartBanner, AdPosition.Bottom);
		AdRequest request = new AdRequest.Builder().Build();
		bannerview.LoadAd (request);
		bannerview.Show ();
	
		
		    
		
		}

	public void Showbanner(){
		// Only the first call creates a banner; later calls keep the existing one.
		if(bannerview == null){
			RequestBanner();
		    }
		Debug.Log("the banner is shown");
	
	}

	// This make interstitial ads loaded and shown
	public void ShowIintertitial(){
		
		request = new AdRequest.Builder().Build();
		interstitialAd.LoadAd(request);
		
		// The ad is shown only if it reports loaded at this moment.
		if(interstitialAd.IsLoaded()){
		intersitialLoaded = true;
		    
		    interstitialAd.Show();
		    print("Loaded and Showed interstitial");}
		else {
			
			print("not Ready Yet");}
		
		interstitialAd.OnAdClosed -= InterstitalAd_onAdClosed;
		interstitialAd.OnAdClosed += InterstitalAd_onAdClosed;
		
	}

	// This is an event handle function, when the interstitial ads closed it will be activated
	void InterstitalAd_onAdClosed (object sender, EventArgs e)
	{
		print ("succes,the ad is closed now ");
		intersitialLoaded = false;
		intersititalClosed = true;
	}


}
