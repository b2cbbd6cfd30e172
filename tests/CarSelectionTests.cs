/*
 * Checks the car selection menu: browsing the fifteen cars, the class, price and stat labels,
 * buying and upgrading through confirm popups, unlocking cars by videos or a free app, sharing,
 * painting, starting a race and the coin cheat keys. Some tests store preferences or static fields
 * before Boot; then keys and buttons go through Run, frames or seconds pass with Host.Frame or
 * Wait so the menu can refresh, and labels, active flags, coins and preferences are read. Steps
 * that cost coins first press F1, which sets the total to 100000.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class CarSelectionTests : GameTest
{
	/// <summary>
	/// Uses activeSelf, not activeInHierarchy, so an object under a hidden parent still counts as
	/// active here.
	/// </summary>
	static bool Active(string name) => Obj(name).activeSelf;

	static int Coins => TotalCoins.staticInstance.totalCoins;

	[Fact]
	public void BrowsingWrapsAroundShowsOnlyThatCarAndStartsAtTheLastCar()
	{
		// SonCar 14 opens the menu on the last car; Next wraps 14 to 0, the named previous goes
		// back to 14, next returns to 0, and Previous ends on 14.
		PlayerPrefs.SetInt("SonCar", 14);
		Boot();
		Assert.Equal(14, carSelection.carIndex);
		Run("click CarSelection Next");
		Assert.Equal(0, carSelection.carIndex);
		Run("click CarSelection OnButtonClick previous");
		Run("click CarSelection OnButtonClick next");
		Run("click CarSelection Previous");
		Assert.Equal(14, carSelection.carIndex);
		for (int i = 0; i < 15; i++)
			Assert.Equal(i == 14, Active("CarMesh" + i));
	}

	[Fact]
	public void CarInfoShowsClassPricesBarsAndButtonsByOwnership()
	{
		Boot();
		Run("click CarSelection Next");
		Assert.Equal("CLASS G+", Label("arabaSinifi"));
		Assert.Equal(8, Pref("CarLig"));
		Assert.Equal("1500", Label("SpeedPrice"));
		Assert.Equal("40/54", Label("currentSpeedText"));
		// 6.4 * 6.4 / 169 is about 0.2424, matched to four decimals.
		Assert.Equal(6.4f * 6.4f / 169, Get<UISlider>("currentSpeedImage").value, 4);
		Assert.Equal("5,000", Label("carPriceDisplayText"));
		Assert.True(Active("buyButton"));
		Assert.False(Active("speedUpgradeButton"));
		Assert.False(Get<UIButton>("selectButtonUI").isEnabled);

		PlayerPrefs.SetInt("iscar1Purchased", 1);
		// Ownership is read from the stored preference: one frame after it is set, the buy button
		// gives way to the three upgrade buttons.
		Host.Frame();
		Assert.False(Active("buyButton"));
		Assert.True(Active("speedUpgradeButton") && Active("accUpgradeButton") && Active("brakeUpgradeButton"));
		Assert.True(Get<UIButton>("selectButtonUI").isEnabled);

		Run("click CarSelection Previous");
		Assert.Equal("CLASS G", Label("arabaSinifi"));
		// Car 0 shows only the label's text, with no price after it.
		Assert.Equal("PRice  : ", Label("carPriceDisplayText"));
		Assert.True(Get<UIButton>("selectButtonUI").isEnabled);
	}

	[Fact]
	public void BuyingACarSpendsItsPriceAndMarksItOwned()
	{
		Boot();
		Run("key F1");
		Run("click CarSelection Next");
		Run("click CarSelection OnButtonClick buycar");
		Assert.True(Active("buyPopUp"));
		Assert.False(Active("Carselectionmenu"));
		// Car 1 costs 5000, so Evet leaves 100000 - 5000 = 95000 and stores the car as bought.
		Assert.Equal(5000, buyPopUP.carCost);

		Run("click buyPopUp Evet");
		Assert.Equal(95000, Coins);
		Assert.Equal(1, Pref("iscar1Purchased"));
		Assert.False(Active("buyPopUp"));
		Assert.True(Active("Carselectionmenu"));
		Assert.True(Get<UIButton>("selectButtonUI").isEnabled);
	}

	[Fact]
	public void CancellingAPopupChangesNothing()
	{
		Boot();
		Run("key F1");
		Run("click CarSelection Next");
		Run("click CarSelection BuyCar");
		// Hayir closes each popup with no coins spent and no level or ownership stored.
		Run("click buyPopUp Hayir");
		Run("click CarSelection UpgradeSpeed");
		Assert.True(Active("buyPopUpSpeed"));
		Run("click buyPopUpSpeed Hayir");
		Assert.Equal(100000, Coins);
		Assert.Equal(0, Pref("iscar1Purchased"));
		Assert.Equal(0, Pref("carSpeed1"));
		Assert.False(Active("buyPopUp") || Active("buyPopUpSpeed"));
		Assert.True(Active("Carselectionmenu"));
	}

	[Fact]
	public void TooFewCoinsOpenTheInAppMenuInsteadOfAPopup()
	{
		// Without F1 there are no coins, so each of the four purchases opens the in-app menu in
		// place of its popup, and ParaYokKapa goes back to the car menu.
		Boot();
		Run("click CarSelection Next");
		foreach (var method in new[] { "BuyCar", "UpgradeSpeed", "UpgradeAcc", "UpgradeBrake" })
		{
			Run("click CarSelection " + method);
			Assert.True(Active("InAPPMenu"));
			Assert.False(Active("Carselectionmenu"));
			Run("click CarSelection ParaYokKapa");
			Assert.False(Active("InAPPMenu"));
			Assert.True(Active("Carselectionmenu"));
		}
		Assert.False(Active("buyPopUp") || Active("buyPopUpSpeed") || Active("buyPopUpAcc") || Active("buyPopUpBrake"));
	}

	[Fact]
	public void UpgradesSpendTheirPriceAndRaiseTheLevels()
	{
		Boot();
		Run("key F1");
		Run("click CarSelection UpgradeSpeed");
		Assert.Equal("Are you sure to Upgrade ? \n Cost:1000", Label("speedUpdateBuyUp"));
		Run("click buyPopUpSpeed Evet");
		Run("click CarSelection UpgradeAcc");
		Assert.Equal("Are you sure to Upgrade ? \n Cost:1000", Label("accUpdateBuyUp"));
		Run("click buyPopUpAcc Evet");
		Run("click CarSelection UpgradeBrake");
		Run("click buyPopUpBrake Evet");
		// Each first upgrade costs 1000, so 100000 - 3 * 1000 = 97000, and the next speed level is
		// priced at 2000.
		Assert.Equal(97000, Coins);
		Assert.Equal(new[] { 1, 1, 1 }, new[] { Pref("carSpeed0"), Pref("carAcc0"), Pref("carBrake0") });
		Assert.Equal("2000", Label("SpeedPrice"));
	}

	[Fact]
	public void ThePriceFollowsTheLevelAndLevelTwoIsFull()
	{
		Boot();
		Run("key F1");
		// Brake level 0 costs 1000, level 1 costs 2000 with 25 of 28 shown, and level 2 reads Full
		// at 28 of 28.
		Assert.Equal("1000", Label("BrakePrice"));
		PlayerPrefs.SetInt("carBrake0", 1);
		Host.Frame();
		Assert.Equal("2000", Label("BrakePrice"));
		Assert.Equal("25/28", Label("currentBrakeText"));
		PlayerPrefs.SetInt("carBrake0", 2);
		Host.Frame();
		Assert.Equal("Full", Label("BrakePrice"));
		Assert.Equal("28/28", Label("currentBrakeText"));

		Run("click CarSelection UpgradeBrake");
		Assert.False(Active("buyPopUpBrake") || Active("InAPPMenu"));
		Assert.Equal(100000, Coins);
	}

	[Fact]
	public void WatchedVideosUnlockTheCarAndLockTheButtonForAWhile()
	{
		Boot();
		Run("click CarSelection Next");
		Wait(11);
		Assert.True(Get<UIButton>("videoCarButon").isEnabled);
		Run("click CarSelection ArabaVideoIzle");
		Assert.Contains("Unity Ads shows rewardedVideoZone", output.ToString());
		Assert.Equal(1, Pref("izlenenVideo"));
		Wait(0.1f);
		// Car 1 takes three videos: one watched leaves 2, and the button stays off until the
		// countdown runs out again.
		Assert.Equal("2", Label("kalanVideoText"));
		Assert.False(Get<UIButton>("videoCarButon").isEnabled);
		Wait(11);
		Assert.True(Get<UIButton>("videoCarButon").isEnabled);

		Run("click CarSelection ArabaVideoIzle");
		Assert.Equal(0, Pref("iscar1Purchased"));
		// The third video brings the count to three and unlocks the car, leaving 0.
		Run("click CarSelection ArabaVideoIzle");
		Assert.Equal(1, Pref("iscar1Purchased"));
		Wait(0.1f);
		Assert.Equal("0", Label("kalanVideoText"));
	}

	[Fact]
	public void ACarPastItsVideoThresholdUnlocksWhenShown()
	{
		// Five watched videos unlock car 3 as soon as it is shown; car 4 shows 5 still to go and
		// stays locked.
		PlayerPrefs.SetInt("izlenenVideo", 5);
		Boot();
		for (int i = 0; i < 3; i++) Run("click CarSelection Next");
		Wait(0.1f);
		Assert.Equal(1, Pref("iscar3Purchased"));
		Run("click CarSelection Next");
		Wait(0.1f);
		Assert.Equal("5", Label("kalanVideoText"));
		Assert.Equal(0, Pref("iscar4Purchased"));
	}

	[Fact]
	public void TheFreeAppCarShowsTheAdImageAndItsDownloadButton()
	{
		Boot();
		Run("click CarSelection Next");
		Run("click CarSelection Next");
		// Two steps reach car 2, which shows the download button; within the half second the ad
		// image loads, a texture 64 pixels wide here.
		Wait(0.5f);
		var home = Get<HomeReklam>("HomeReklam");
		Assert.True(home.resimHazir);
		Assert.Same(home.gelenTexture, Get<UITexture>("homeReklamTexture").mainTexture);
		Assert.Equal(64, home.gelenTexture.width);
		Assert.True(Active("downloadAppCarButon"));
		Run("click CarSelection AppDownloadForFreeCar");
		Assert.Contains("OpenURL https://example.org/free-car-app", output.ToString());
	}

	[Fact]
	public void TheFreeAppCarHidesTheVideoAndPayButtons()
	{
		Boot();
		// Moving FreeAppCarIndex to 3 makes car 3 the free-app car: only download and buy show,
		// and once it is owned they hide as well.
		Get<carSelection>("CarSelection").FreeAppCarIndex = 3;
		for (int i = 0; i < 3; i++) Run("click CarSelection Next");
		Wait(0.5f);
		Assert.False(Active("videoCarButonGo") || Active("payButton") || Active("richPayButton"));
		Assert.True(Active("downloadAppCarButon") && Active("buyButton"));
		PlayerPrefs.SetInt("iscar3Purchased", 1);
		Wait(0.1f);
		Assert.False(Active("downloadAppCarButon") || Active("buyButton") || Active("videoCarButonGo"));
	}

	[Fact]
	public void AFailedAdDownloadLeavesTheImageUnready()
	{
		Boot(false);
		Get<HomeReklam>("HomeReklam").adres = "file:///no/such/ad.txt";
		Wait(0.5f);
		Assert.False(Get<HomeReklam>("HomeReklam").resimHazir);
		Assert.Null(Get<UITexture>("homeReklamTexture").mainTexture);
	}

	[Fact]
	public void SharingSendsTheChosenLinkAndClosesThePanel()
	{
		Boot();
		Run("click CarSelection FreeCar");
		Assert.True(Active("freeCarPanel"));
		Assert.False(Active("panelAltCarSelection"));
		string link = Label("linkText");
		Assert.StartsWith("https://example.org/share", link);
		Run("click CarSelection OtherPaylasim");
		Assert.Matches("startActivity action=ACTION_SEND type=text/plain EXTRA_SUBJECT=.+ EXTRA_TEXT=" + Regex.Escape(link), output.ToString());
		Assert.False(Active("freeCarPanel"));
		Assert.True(Active("panelAltCarSelection"));

		Run("click CarSelection FreeCar");
		Run("click CarSelection Copy");
		Assert.False(Active("freeCarPanel"));
		Assert.Contains("Sound gorevTamam", output.ToString());
	}

	[Fact]
	public void PaintingSwitchesPanelsAndHidesBuying()
	{
		Boot();
		Run("click CarSelection Next");
		Run("click CarSelection Paint");
		Wait(0.1f);
		Assert.True(Active("renkPanel"));
		Assert.False(Active("upgradePanel") || Active("buyButton") || Active("richPayButton"));
		Run("click CarSelection Upgrade");
		Assert.True(Active("upgradePanel") && Active("buyButton"));
		Assert.False(Active("renkPanel"));
		Run("click CarSelection OnButtonClick Paint");
		Assert.True(Active("renkPanel"));
		Run("click CarSelection OnButtonClick Upgrade");
		Assert.False(Active("renkPanel"));
	}

	static int SeedWhoseFirstDrawIs(bool zero) => Enumerable.Range(0, 100).First(s => (new System.Random(s).Next(0, 7) == 0) == zero);

	[Fact]
	public void PlaySavesTheCarShowsLoadingAndClosesTheNativeAd()
	{
		Boot();
		Run("click CarSelection Next");
		Wait(0.2f);
		UnityEngine.Random.InitState(SeedWhoseFirstDrawIs(false));
		// The tween factor is set to 0.7 first, so that Play's reset to 0 can be seen.
		Get<TweenScale>("loadingLevelObj").tweenFactor = 0.7f;
		Get<carSelection>("CarSelection").Play();
		Assert.Equal(1, Pref("SonCar"));
		Assert.True(Active("loadingLevelObj"));
		Assert.Equal(0f, Get<TweenScale>("loadingLevelObj").tweenFactor);
		Assert.False(Active("Carselectionmenu") || Active("panelAltCarSelection") || Active("reklamTabelasi"));
		Assert.False(CanvasNative.Static.canvasGosterme);
		Assert.Equal(RenderMode.ScreenSpaceOverlay, CanvasNative.Static.nativeCanvas.renderMode);
		Assert.False(NativeAdTest.Static.panelImage.enabled);
	}

	[Fact]
	public void PlaySometimesPutsTheNativeAdCanvasOnTheCamera()
	{
		Boot();
		Wait(0.2f);
		UnityEngine.Random.InitState(SeedWhoseFirstDrawIs(true));
		Get<carSelection>("CarSelection").Play();
		// A draw of 0 puts the native ad canvas in world space on the main camera and shows the
		// panel.
		Assert.Equal(RenderMode.WorldSpace, CanvasNative.Static.nativeCanvas.renderMode);
		Assert.Same(Get<Camera>("MainCamera"), CanvasNative.Static.nativeCanvas.worldCamera);
		Assert.True(CanvasNative.Static.canvasGosterme);
		Assert.True(NativeAdTest.Static.panelImage.enabled);
	}

	[Fact]
	public void ThePlayButtonAndBackSwitchMenus()
	{
		Boot();
		Run("click CarSelection Next");
		Run("click CarSelection OnButtonClick play");
		Assert.Equal(1, Pref("SonCar"));
		Assert.True(Active("loadingLevelObj"));
		Assert.False(Active("Carselectionmenu"));
		Run("click CarSelection OnButtonClick Back");
		Assert.True(Active("MainMenu"));
		Obj("MainMenu").SetActive(false);
		Run("click CarSelection BackButton");
		Assert.True(Active("MainMenu"));
		Assert.False(Active("Carselectionmenu"));
	}

	[Fact]
	public void TheVideoWaitLabelFollowsTheCountdownAndReadiness()
	{
		Boot();
		var ads = Get<UnityReklam>("UnityReklam");
		// The ad script is disabled so that its countdown does not change the values set below
		// between frames.
		ads.enabled = false;
		(ads.bekleme, ads.yuklediHazir) = (10f, true);
		Host.Frame();
		// With bekleme at 10 the label reads No Video, at 3.24 it shows one decimal, at -1 it is
		// empty, and when the video is not ready it reads No Video again.
		Assert.Equal("No Video", Label("videoBeklemeText"));
		ads.bekleme = 3.24f;
		Host.Frame();
		Assert.Equal("3.2 Sec", Label("videoBeklemeText"));
		ads.bekleme = -1f;
		Host.Frame();
		Assert.Equal("", Label("videoBeklemeText"));
		ads.yuklediHazir = false;
		Host.Frame();
		Assert.Equal("No Video", Label("videoBeklemeText"));
	}

	[Fact]
	public void CheatKeysAddAndClearCoins()
	{
		Boot();
		// F1 sets the coins, the label and the stored TotalCoins to 100000; F2 sets them back to
		// 0.
		Run("key F1");
		Assert.Equal(100000, Coins);
		Assert.Equal("100000", Label("paraText"));
		Assert.Equal(100000, Pref("TotalCoins"));
		Run("key F2");
		Assert.Equal(0, Coins);
		Assert.Equal(0, Pref("TotalCoins"));
	}

	[Fact]
	public void ShowingTheMenuAgainResyncsTheButtons()
	{
		// carIndex is static, so setting it before Boot(false) opens the menu on car 1.
		carSelection.carIndex = 1;
		Boot(false);
		Assert.True(Active("buyButton"));
		Assert.False(Active("speedUpgradeButton"));
		Assert.False(Get<UIButton>("selectButtonUI").isEnabled);
		PlayerPrefs.SetInt("iscar1Purchased", 1);
		// Turning the menu object off and on makes it read the new ownership with no frame
		// passing.
		Obj("CarSelection").SetActive(false);
		Obj("CarSelection").SetActive(true);
		Assert.False(Active("buyButton"));
		Assert.True(Active("speedUpgradeButton") && Active("accUpgradeButton") && Active("brakeUpgradeButton"));
		Assert.True(Get<UIButton>("selectButtonUI").isEnabled);
	}
}
