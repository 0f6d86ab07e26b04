// Stand-in for the Google Mobile Ads plug-in: no network; every load fills at once, and what an ad
// shows is written to the console. A viewer closes a shown interstitial half a second later, on
// another thread, as the SDK's callbacks come.
using System;
using System.Threading.Tasks;

namespace GoogleMobileAds.Api
{
	public enum AdSize { SmartBanner }

	public enum AdPosition { Top, Bottom }

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build ()
			{
				return new AdRequest ();
			}
		}
	}

	public class BannerView
	{
		readonly string adUnitId;
		readonly AdSize size;
		readonly AdPosition position;
		bool loaded;

		public BannerView (string adUnitId, AdSize size, AdPosition position)
		{
			this.adUnitId = adUnitId;
			this.size = size;
			this.position = position;
		}

		public void LoadAd (AdRequest request)
		{
			loaded = true;
		}

		public void Show ()
		{
			if (loaded)
				Console.WriteLine ($"[ads] banner {adUnitId} ({size}) shown at the {position}");
		}

		public void Destroy ()
		{
			Console.WriteLine ($"[ads] banner {adUnitId} at the {position} removed");
		}
	}

	public class InterstitialAd
	{
		readonly string adUnitId;
		bool loaded;

		public event EventHandler OnAdClosed;

		public InterstitialAd (string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd (AdRequest request)
		{
			loaded = true;
		}

		public bool IsLoaded ()
		{
			return loaded;
		}

		public void Show ()
		{
			if (!loaded)
				return;
			loaded = false;
			Console.WriteLine ($"[ads] interstitial {adUnitId} shown");
			Task.Delay (500).ContinueWith (shown => {
				Console.WriteLine ($"[ads] interstitial {adUnitId} closed by the viewer");
				OnAdClosed?.Invoke (this, EventArgs.Empty);
			});
		}
	}
}
