/*
 * Loads and shows a smart banner ad at the top of the screen on start, and destroys it when this
 * component is destroyed.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class testbanner : MonoBehaviour
{
		BannerView bannerView;
	
		void Start ()
		{
				bannerView = new BannerView ("ca-app-pub-XXXXXXXXXXXXXXXX/YYYYYYYYYY", AdSize.SmartBanner, AdPosition.Top);
				AdRequest request = new AdRequest.Builder ().Build ();
				bannerView.LoadAd (request);
				bannerView.Show ();
		}
	
		void OnDestroy ()
		{
				bannerView.Destroy ();
		}
}
