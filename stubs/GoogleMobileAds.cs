// Stand-in for the Google Mobile Ads plug-in (ad services are not rebuilt): no network, a request
// loads when it is made, and each step is printed.
using System;

namespace GoogleMobileAds.Api
{
	public record AdSize(int width, int height)
	{
		public static AdSize Banner = new(320, 50);
	}

	public enum AdPosition { Top }

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() => new AdRequest();
		}
	}

	public class BannerView(string adUnitId, AdSize size, AdPosition position)
	{
		public void LoadAd(AdRequest request) => Console.WriteLine($"Banner {adUnitId} loaded: {size.width}x{size.height} at {position}");
	}

	public class InterstitialAd(string adUnitId)
	{
		private bool loaded;
		public event EventHandler<EventArgs> AdClosed;
		// Tests may fail the next requests (no fill).
		public static int failNext;

		public void LoadAd(AdRequest request)
		{
			this.loaded = failNext == 0 || failNext-- == 0;
			Console.WriteLine($"Interstitial {adUnitId} loaded: {this.loaded}");
		}

		public bool IsLoaded() => this.loaded;

		// The viewer's close comes at once.
		public void Show()
		{
			this.loaded = false;
			Console.WriteLine($"Interstitial {adUnitId} shown");
			this.AdClosed?.Invoke(this, EventArgs.Empty);
		}
	}
}
