// Stand-in for the Audience Network SDK, an ad service that cannot be reached here: loads report
// back at once, a native ad carries plain placeholder texts and blank images, and a shown
// interstitial is printed. In the place of the SDK's Android bridge, a native ad reports its
// impression through the game's NativeAdBridgeImpressionListenerProxy.
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace AudienceNetwork
{
	// Stand-in only: false leaves every load with no ad to fill.
	public static class AdFill
	{
		public static bool available = true;
	}

	public sealed class InterstitialAd
	{
		readonly string placementId;
		public Action InterstitialAdDidLoad;
		public Action<string> InterstitialAdDidFailWithError;
		public Action InterstitialAdWillLogImpression;
		public Action InterstitialAdDidClick;
		public Action InterstitialAdDidClose;

		public InterstitialAd(string placementId) => this.placementId = placementId;

		// The SDK hangs its callbacks on this object; here they already run on the main thread.
		public void Register(GameObject gameObject) { }

		public void LoadAd()
		{
			if (AdFill.available) InterstitialAdDidLoad?.Invoke();
			else InterstitialAdDidFailWithError?.Invoke("No fill");
		}

		public void Show()
		{
			Console.WriteLine("Audience Network shows interstitial " + placementId);
			InterstitialAdWillLogImpression?.Invoke();
			// Nothing stays on a console screen: the ad closes at once.
			InterstitialAdDidClose?.Invoke();
		}

		public void Dispose() { }
	}

	public sealed class NativeAd : ScriptableObject
	{
		readonly AndroidJavaObject bridgedNativeAd;
		readonly NativeAdBridgeImpressionListenerProxy impressionListener;
		bool loaded, registered;

		public Action NativeAdDidLoad;
		public Action<string> NativeAdDidFailWithError;
		public Action NativeAdWillLogImpression;
		public Action NativeAdDidClick;

		public string Title { get; private set; }
		public string SocialContext { get; private set; }
		public string CallToAction { get; private set; }
		public string IconImageURL { get; private set; }
		public string CoverImageURL { get; private set; }
		public Sprite IconImage { get; private set; }
		public Sprite CoverImage { get; private set; }

		public NativeAd(string placementId)
		{
			name = placementId;
			bridgedNativeAd = new AndroidJavaObject("com.facebook.ads.NativeAd", placementId);
			impressionListener = new NativeAdBridgeImpressionListenerProxy(this, bridgedNativeAd);
		}

		public void RegisterGameObjectForImpression(GameObject gameObject, Button[] clickableButtons)
		{
			foreach (var button in clickableButtons)
				button.onClick.AddListener(() => NativeAdDidClick?.Invoke());
			registered = true;
			LogImpression();
		}

		public void LoadAd()
		{
			if (!AdFill.available)
			{
				NativeAdDidFailWithError?.Invoke("No fill");
				return;
			}
			Title = "Stand-in ad";
			SocialContext = "Placeholder social context";
			CallToAction = "Install";
			IconImageURL = "icon.png";
			CoverImageURL = "cover.png";
			loaded = true;
			NativeAdDidLoad?.Invoke();
			LogImpression();
		}

		// Once a loaded ad is registered, its Java side reports the impression through the proxy.
		void LogImpression()
		{
			if (loaded && registered)
				impressionListener.Invoke("onLoggingImpression", new object[] { bridgedNativeAd });
		}

		public IEnumerator LoadIconImage(string url)
		{
			yield return null;
			IconImage = new Sprite { name = url };
		}

		public IEnumerator LoadCoverImage(string url)
		{
			yield return null;
			CoverImage = new Sprite { name = url };
		}

		// All runs on the main thread here.
		internal void executeOnMainThread(Action action) => action();

		public void Dispose()
		{
			registered = false;
		}
	}
}
