using System;
using System.IO;
using System.Threading;
using UnityEngine;
using Xunit;

// The scripts keep static state and the tests read the console, so they run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class ScriptTests
{
	/// <summary>
	/// Restores the previous writer in finally, so a throwing scene does not leave later output
	/// captured.
	/// </summary>
	static string Capture (Action scene)
	{
		var console = Console.Out;
		var printed = new StringWriter ();
		Console.SetOut (printed);
		try {
			scene ();
		} finally {
			Console.SetOut (console);
		}
		return printed.ToString ();
	}

	// The same job in bannerOne and bannertwo.
	static void ShowsTheInterstitialUntilTheViewerClosesIt (dynamic ads)
	{
		Assert.Contains ("[ads] interstitial", Capture (() => ads.ShowIintertitial ()));
		Assert.True (ads.intersitialLoaded);
		// The close comes half a second later from another thread, so polling waits for it instead
		// of asserting at once.
		Assert.True (SpinWait.SpinUntil (() => ads.intersititalClosed, 5000));
		Assert.False (ads.intersitialLoaded);
	}

	[Fact]
	public void WinIsAMoveOnTheFirstOccupiedRowOfItsColumn ()
	{
		bannerOne.Instance = null;
		CellScript.map = new int[9, 9];
		// Column 2 has occupied rows 3 and 5; only the move at row 3, the first occupied one, is
		// expected to win.
		CellScript.map[2, 3] = CellScript.map[2, 5] = 1;
		new GameObject ().AddComponent<bannerOne> ();
		var board = new GameObject ().AddComponent<Win> ();

		Assert.DoesNotContain ("interstitial", Capture (() => board.checkWin (2, 5)));
		Assert.False (Win.win);
		Assert.Contains ("Loaded and Showed interstitial", Capture (() => board.checkWin (2, 3)));
		Assert.True (Win.win);

		// A new Win resets the static win flag, as the next assert checks.
		new GameObject ().AddComponent<Win> ();
		Assert.False (Win.win);
		board.checkWin (4, 0);
		Assert.True (Win.win);
		// Waits for the interstitial shown by this win to close before the test ends.
		Assert.True (SpinWait.SpinUntil (() => !bannerOne.Instance.intersitialLoaded, 5000));
	}

	[Fact]
	public void BannerOneIsOneManagerWithOneBottomBannerAndAnInterstitialUntilClosed ()
	{
		bannerOne.Instance = null;
		bannerOne ads = null;
		string shown = Capture (() => {
			ads = new GameObject ().AddComponent<bannerOne> ();
			ads.Showbanner ();
		});
		Assert.Single (shown.Split ('\n'), line => line.Contains ("shown at the Bottom"));
		// A second bannerOne prints no banner and leaves Instance pointing at the first.
		Assert.DoesNotContain ("banner", Capture (() => new GameObject ().AddComponent<bannerOne> ()));
		Assert.Same (ads, bannerOne.Instance);

		ShowsTheInterstitialUntilTheViewerClosesIt (ads);
	}

	[Fact]
	public void BannerTwoShowsABottomBannerAndAnInterstitialUntilClosed ()
	{
		bannertwo.Instance = null;
		bannertwo ads = null;
		Assert.Contains ("shown at the Bottom", Capture (() => ads = new GameObject ().AddComponent<bannertwo> ()));
		ShowsTheInterstitialUntilTheViewerClosesIt (ads);
	}

	[Fact]
	public void TestBannerShowsATopBannerUntilItsObjectIsDestroyed ()
	{
		var scene = new GameObject ();
		Assert.Contains ("shown at the Top", Capture (() => scene.AddComponent<testbanner> ()));
		Assert.Contains ("at the Top removed", Capture (() => UnityEngine.Object.Destroy (scene)));
	}
}
