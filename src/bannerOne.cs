/*
 * Keeps a single ad manager alive across scenes: the first instance becomes Instance, and later
 * copies destroy themselves. On wake it shows a bottom smart banner once and starts loading an
 * interstitial. ShowIintertitial requests again, shows the ad only if one is already loaded, and
 * two public flags track loaded and closed state.
 */
using UnityEngine;
using GoogleMobileAds.Api;


public class bannerOne : MonoBehaviour {
	public bool intersitialLoaded;
	public bool intersititalClosed;
	private const string interstitalAdId ="ca-app-pub-0000000000000000/0000000000";
	private const string bannerADid="ca-app-pub-0000000000000000/1111111111";
	private InterstitialAd interstitialAd;
	private AdRequest request;
	private BannerView bannerview;
	
	public static bannerOne Instance { get; set; }
	void Awake () {
		if (Instance == null) {
				Instance = this;
		} 
		else {
				// Returning stops the duplicate from creating a second banner and interstitial.
				Destroy(gameObject);
				return;
		}
		
		DontDestroyOnLoad(gameObject);
		interstitialAd = new InterstitialAd(interstitalAdId);
		
		Showbanner ();		
		request =new AdRequest.Builder()
			.Build();
		interstitialAd.LoadAd(request);
	}
	public void RequestBanner(){
		bannerview =new BannerView( bannerADid, AdSize.SmartBanner ,AdPosition.Bottom);

		AdRequest request=new AdRequest.Builder().Build();		
		bannerview.LoadAd (request);
		bannerview.Show ();
		
	}
	public void Showbanner(){
		if(bannerview==null){	
			RequestBanner();}
		Debug.Log("the banner is shown");
	}
	public void ShowIintertitial(){
		request = new AdRequest.Builder()
			.Build();
		interstitialAd.LoadAd (request);
		if (interstitialAd.IsLoaded()) {
			intersitialLoaded=true;
			interstitialAd.Show();
			print("Loaded and Showed interstitial");
		}
		else{
			print("not Ready Yet");
		}		
		// Removing before adding keeps the close handler attached once despite repeated calls.
		interstitialAd.OnAdClosed -= InterstitalAd_onAdClosed;
		interstitialAd.OnAdClosed+= InterstitalAd_onAdClosed;
	}
	
	private void InterstitalAd_onAdClosed(object sender, System.EventArgs e){
		print ("succes,the ad is closed now ");
		intersitialLoaded = false;
		intersititalClosed = true;
	}
	
}
