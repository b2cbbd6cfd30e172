using AudienceNetwork;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class AdTests : GameTest
{
	/// <summary>
	/// Read again on each use, so after ReklamiYenile it gives the new panel while a copy taken
	/// earlier keeps the old one.
	/// </summary>
	static NativeAdTest Panel => NativeAdTest.Static;

	static bool Shown => Panel.panelImage.enabled && Panel.title.gameObject.activeSelf;

	[Fact]
	public void TheNativeAdPanelIsFilledAndShownInTheMenu()
	{
		Boot();
		Wait(0.2f);
		Assert.True(Shown);
		Assert.Equal("Stand-in ad", Panel.title.text);
		Assert.Equal("Placeholder social context", Panel.socialContext.text);
		Assert.Equal("Install", Panel.callToAction.text);
		Assert.NotNull(Panel.iconImage.sprite);
		Assert.NotNull(Panel.coverImage.sprite);
		Assert.Equal(new Vector3(114.6f, -189.1f, 0), Panel.GetComponent<RectTransform>().anchoredPosition3D);

		Panel.ReklamiGosterGameOver();
		Assert.Equal(new Vector3(114f, -77.89998f, 0), Panel.GetComponent<RectTransform>().anchoredPosition3D);
	}

	[Fact]
	public void TheNativeAdPanelIsHiddenInScene0AndWhenCanvasGostermeIsFalse()
	{
		Application.LoadLevel(0);
		Host.Frame();
		Assert.Equal(0, Application.loadedLevel);
		Assert.False(Shown);
		// The load lands at the end of the frame: level 0 is in and the panel is still hidden, and
		// one more frame plus 0.2 seconds show it.
		Host.Frame();
		Wait(0.2f);
		Assert.True(Shown);
		CanvasNative.Static.canvasGosterme = false;
		Wait(0.2f);
		Assert.False(Shown);
		Panel.ReklamiGoster();
		Assert.False(Shown);
	}

	[Fact]
	public void ReklamiYenileReplacesThePanelWithAFreshAd()
	{
		Boot();
		Wait(0.2f);
		var old = Panel;
		Run("click NativePanel(Clone) ReklamiYenile");
		Assert.True(old == null);
		Assert.NotSame(old, Panel);
		Assert.Same(CanvasNative.Static.transform, Panel.transform.parent);
		Wait(0.2f);
		Assert.True(Shown);
	}

	[Fact]
	public void AClickOrALoadErrorClosesTheNativeAd()
	{
		Boot();
		Wait(0.2f);
		Run("click callToActionButton");
		Assert.Contains("Native ad clicked.", output.ToString());
		Assert.False(Shown);

		AdFill.available = false;
		Panel.ReklamiYenile();
		Wait(0.2f);
		Assert.Contains("Native ad failed to load with error: No fill", output.ToString());
		Assert.False(Shown);
	}

	[Fact]
	public void TheJavaImpressionCallbackRunsNativeAdWillLogImpression()
	{
		Boot();
		Assert.Contains("Native ad logged impression.", output.ToString());
	}

	[Fact]
	public void TheInterstitialShowsOnlyOnceLoadedAndAMinuteApart()
	{
		Boot();
		Assert.Contains("Interstitial ad loaded.", output.ToString());
		var fb = Get<FbStartApp>("FbStartApp");
		// 50 seconds is under the minute, so nothing shows; at 61 seconds the first of the two
		// calls shows and the second does not.
		Wait(50);
		fb.ShowInterstitial();
		Assert.DoesNotContain("shows interstitial", output.ToString());
		Wait(11);
		fb.ShowInterstitial();
		fb.ShowInterstitial();
		Assert.Single(System.Text.RegularExpressions.Regex.Matches(output.ToString(), "shows interstitial"));
		Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(output.ToString(), "Interstitial ad loaded.").Count);
	}

	[Fact]
	public void TheInterstitialIsNotShownWhileNoAdHasLoaded()
	{
		AdFill.available = false;
		Boot();
		Wait(61);
		Get<FbStartApp>("FbStartApp").ShowInterstitial();
		Assert.Contains("Interstitial ad failed to load with error: No fill", output.ToString());
		Assert.DoesNotContain("shows interstitial", output.ToString());
	}

	[Fact]
	public void UnityAdsBecomeReadyAfterTheirCountdowns()
	{
		Boot();
		var ads = Get<UnityReklam>("UnityReklam");
		// The video flag turns on between 9.8 and 10.2 seconds; the interstitial flag is still off
		// at 10.2 and on by 60.2.
		Wait(9.8f);
		Assert.False(ads.yuklediHazir);
		Wait(0.4f);
		Assert.True(ads.yuklediHazir);
		Assert.False(ads.interstialYuklediHazir);
		Wait(50);
		Assert.True(ads.interstialYuklediHazir);

		Run("click UnityReklam VideoCar");
		Assert.False(ads.yuklediHazir);
		Run("click UnityReklam OyunSonuVideo");
		Assert.False(ads.interstialYuklediHazir);
		Run("click UnityReklam VideoMultiSon");
		Assert.Contains("Unity Ads shows videoInterstitial", output.ToString());
		Assert.True(ads.bekleme > 9.9f);
	}

	[Fact]
	public void WithNoAdReadyTheFlagsFallBackAndTheCountdownsRestart()
	{
		Boot();
		var ads = Get<UnityReklam>("UnityReklam");
		Wait(61);
		// One frame with no fill clears both flags and resets the countdown to 10, so 9.8 seconds
		// after fill returns the video is still not ready.
		Advertisement.fill = false;
		Host.Frame();
		Assert.False(ads.yuklediHazir || ads.interstialYuklediHazir);
		Assert.Equal(10f, ads.bekleme);
		Advertisement.fill = true;
		Wait(9.8f);
		Assert.False(ads.yuklediHazir);
	}

	[Fact]
	public void TheMoneyVideoAddsTenThousandCoinsOnce()
	{
		Boot();
		Run("click UnityReklam VideoReklamiGosterMoney");
		Assert.Equal(10000, TotalCoins.staticInstance.totalCoins);
		Assert.Equal("10000", Label("paraText"));

		// A skipped video pays nothing, so the total stays at 10000.
		Advertisement.result = ShowResult.Skipped;
		Run("click UnityReklam VideoReklamiGosterMoney");
		Assert.Equal(10000, TotalCoins.staticInstance.totalCoins);
	}

	[Fact]
	public void TheReviveVideoReloadsTheScene()
	{
		Race();
		Wait(1);
		var car = Obj("PlayerCar");
		Run("click UnityReklam VideoReklamiGosterRevive");
		// The old car is destroyed and equals null; level 2 loads anew with a PlayerCar at z 0.
		Assert.True(car == null);
		Assert.Equal(2, Application.loadedLevel);
		Assert.Equal(0f, Obj("PlayerCar").transform.position.z);
	}
}
