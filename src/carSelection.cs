/*
 * Drives a car-selection screen. It shows one car mesh at a time from carMeshObjs, chosen by the
 * static carIndex, and fills the labels, sliders and buttons from PlayerPrefs keys such as
 * iscar{n}Purchased, carSpeed{n}, carAcc{n} and carBrake{n}. Start restores the last played car
 * and starts three self-restarting coroutines that poll the ad scripts, while Update redraws the
 * stat display every frame. Buying a car or an upgrade only checks the coin balance, writes the
 * cost into buyPopUP.carCost and swaps to a popup or the in-app menu. Cars can also be unlocked by
 * a shared watched-video counter or, for FreeAppCarIndex, through an app-download button.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// All per-car data sits in separate fields named car{n}..., so every stat, price or level lookup
/// is a switch on carIndex rather than an array index. A new car needs a field in each group and a
/// case in showcarINFO, purchasecars and the three upgrade methods. If it is video-unlockable, it
/// also needs a case in both video switches and an entry in the index test of ArabaVideoVeriYenile.
/// </summary>
public class carSelection : MonoBehaviour {
	/// <summary>
	/// Written every frame by Update from unityReklamScript.bekleme and yuklediHazir; no other
	/// method in this class sets it.
	/// </summary>
	public UILabel videoBeklemeText;
	/// <summary>
	/// Receives homeReklamScript.gelenTexture once, when the Resim coroutine first finds resimHazir
	/// true.
	/// </summary>
	public UITexture homeReklamTexture;
	/// <summary>
	/// Start replaces whatever is assigned here with the HomeReklam component found on the scene
	/// object named "HomeReklam".
	/// </summary>
	public HomeReklam homeReklamScript;
	/// <summary>
	/// Hidden by Play just before the loading object is shown.
	/// </summary>
	public GameObject reklamTabelasi;
	/// <summary>
	/// Set by showcarINFO to one class caption per car, from "CLASS G" for index 0 up to "SUPER
	/// CLASS VIP" for index 14.
	/// </summary>
	public UILabel arabaSinifi;

	public TestIAP testIAPScript;

	/// <summary>
	/// Switched off by ArabaVideoVeriYenile on every video-unlockable car and on FreeAppCarIndex.
	/// </summary>
	public GameObject payButton;
	/// <summary>
	/// Hidden every frame by Update while the paint panel is open, by showcarINFO for car 0, and by
	/// the video coroutine for video cars and FreeAppCarIndex.
	/// </summary>
	public GameObject richPayButton;
	public UILabel fiyatText;
	public UILabel richFiyatText;
	public UILabel richSlogan;
	/// <summary>
	/// Index of the car whose unlock route is the app-download button. ArabaVideoVeriYenile
	/// compares carIndex with it on every tick and then rewrites the video, pay, buy and download
	/// buttons for that car.
	/// </summary>
	public int FreeAppCarIndex;
	/// <summary>
	/// Calls AppDownloadForFreeCar when pressed. It is visible only on FreeAppCarIndex while that
	/// car is still locked and buyButtonGoster is true.
	/// </summary>
	public GameObject downloadAppCarButon;

	/// <summary>
	/// Its isEnabled follows unityReklamScript.yuklediHazir, but only once videoButtonSayac has
	/// counted below zero; ArabaVideoIzle disables it immediately.
	/// </summary>
	public UIButton videoCarButon;
	/// <summary>
	/// Root object of the video button. The coroutine shows it only for car indexes 1 and 3 to 14,
	/// and hides it again for FreeAppCarIndex.
	/// </summary>
	public GameObject videoCarButonGo;
	/// <summary>
	/// Shows the selected car's remaining video count as a raw number. It can read 0 or a negative
	/// value once the threshold has been passed.
	/// </summary>
	public UILabel kalanVideoText;

	/// <summary>
	/// Replaced in Start by a scene lookup. Update reads bekleme and yuklediHazir from it every
	/// frame, and ArabaVideoIzle calls VideoCar on it.
	/// </summary>
	public UnityReklam unityReklamScript;

	/// <summary>
	/// Sent as the share subject by OtherPaylasim.
	/// </summary>
	private string subject = "Racing League";
	/// <summary>
	/// Filled by LinkVer with the text of the randomly chosen link and used as the share body; it
	/// stays empty until LinkVer runs.
	/// </summary>
	private string body = string.Empty;
	/// <summary>
	/// Five link candidates. LinkVer puts one of them into linkText, each with a one-in-five
	/// chance.
	/// </summary>
	public string link1;
	public string link2;
	public string link3;
	public string link4;
	public string link5;
	public UILabel linkText;

	/// <summary>
	/// Several writers set this button: showcarINFO through Update, ArabaVideoVeriYenile every 0.05
	/// seconds, OnEnable, Paint and Upgrade. Whichever runs last in a frame decides what the player
	/// sees.
	/// </summary>
	public GameObject buyButton;
	public GameObject MainMenu;
	/// <summary>
	/// Hidden whenever a buy popup, an upgrade popup, InAPPMenu or the loading object is shown.
	/// ParaYokKapa turns it back on when leaving InAPPMenu.
	/// </summary>
	public GameObject Carselectionmenu;
	/// <summary>
	/// Always toggled opposite to panelAltCarSelection, by FreeCar and FreeCarPanelKapat.
	/// </summary>
	public GameObject freeCarPanel;
	/// <summary>
	/// Confirmation popup for buying a car. purchasecars stores the price in buyPopUP.carCost just
	/// before activating it.
	/// </summary>
	public GameObject buyPopUp;
	/// <summary>
	/// Upgrade confirmation popups for speed, acceleration and brake. Each upgrade method first
	/// writes the matching label text and buyPopUP.carCost, then activates the popup.
	/// </summary>
	public GameObject buyPopUpSpeed;
	public GameObject buyPopUpAcc;
	public GameObject buyPopUpBrake;
	/// <summary>
	/// Shown instead of a popup whenever the coin balance is below the price being asked;
	/// ParaYokKapa closes it.
	/// </summary>
	public GameObject InAPPMenu;
	/// <summary>
	/// Activated both by Play, which also restarts its TweenScale, and by the "play" case of
	/// OnButtonClick.
	/// </summary>
	public GameObject loadingLevelObj;
	/// <summary>
	/// Enabled only when the selected car is owned. showcarINFO enables it for car 0 without
	/// checking any flag.
	/// </summary>
	public UIButton selectButtonUI;
	public GameObject panelAltCarSelection;

	/// <summary>
	/// Bar and label pairs filled by showcarINFO. The bar values are ratios of squared stats, not
	/// the raw stats.
	/// </summary>
	public UISlider currentSpeedImage;
	public UILabel currentSpeedText;
	public UISlider currentAccImage;
	public UILabel currentAccText;
	public UISlider currentBrakeImage;
	public UILabel currentBrakeText;


	/// <summary>
	/// Coin prices per car. purchasecars compares them with TotalCoins.staticInstance.totalCoins,
	/// and showcarINFO prints them with "N0", so 25000 shows as "25,000" under an English culture.
	/// </summary>
	public int car0price;
	public int car1price;
	public int car2price;
	public int car3price;
	public int car4price;
	public int car5price;
	public int car6price;
	public int car7price;
	public int car8price;
	public int car9price;
	public int car10price;
	public int car11price;
	public int car12price;
	public int car13price;
	public int car14price;
	public int car15price;

	/// <summary>
	/// Shared denominators for every car's bars. Speed divides by maxSpeed squared; acceleration
	/// and brake divide by (value + 1) squared. A maxSpeed of zero therefore leaves the speed bar
	/// value at infinity or NaN.
	/// </summary>
	public float maxSpeed;
	public float maxAcc;
	public float maxBrake;

	/// <summary>
	/// Speed value drawn on each car's bar. showcarINFO overwrites it with the Mid value at level 1
	/// and the Max value at level 2, and keeps the inspector value at level 0.
	/// </summary>
	public float car0CurSpeed;
	public float car1CurSpeed;
	public float car2CurSpeed;
	public float car3CurSpeed;
	public float car4CurSpeed;
	public float car5CurSpeed;
	public float car6CurSpeed;
	public float car7CurSpeed;
	public float car8CurSpeed;
	public float car9CurSpeed;
	public float car10CurSpeed;
	public float car11CurSpeed;
	public float car12CurSpeed;
	public float car13CurSpeed;
	public float car14CurSpeed;
	public float car15CurSpeed;

	/// <summary>
	/// Speed a car gets after its first speed upgrade, which is stored as level 1.
	/// </summary>
	public float car0MidSpeed;
	public float car1MidSpeed;
	public float car2MidSpeed;
	public float car3MidSpeed;
	public float car4MidSpeed;
	public float car5MidSpeed;
	public float car6MidSpeed;
	public float car7MidSpeed;
	public float car8MidSpeed;
	public float car9MidSpeed;
	public float car10MidSpeed;
	public float car11MidSpeed;
	public float car12MidSpeed;
	public float car13MidSpeed;
	public float car14MidSpeed;
	public float car15MidSpeed;

	/// <summary>
	/// Price of the first speed upgrade. It is shown while the stored level is 0 and truncated to
	/// int when passed to buyPopUP.carCost.
	/// </summary>
	public float car0MidPriceSpeed;
	public float car1MidPriceSpeed;
	public float car2MidPriceSpeed;
	public float car3MidPriceSpeed;
	public float car4MidPriceSpeed;
	public float car5MidPriceSpeed;
	public float car6MidPriceSpeed;
	public float car7MidPriceSpeed;
	public float car8MidPriceSpeed;
	public float car9MidPriceSpeed;
	public float car10MidPriceSpeed;
	public float car11MidPriceSpeed;
	public float car12MidPriceSpeed;
	public float car13MidPriceSpeed;
	public float car14MidPriceSpeed;
	public float car15MidPriceSpeed;

	/// <summary>
	/// Speed after the second upgrade. Squared, it is also the right-hand number of the speed
	/// label.
	/// </summary>
	public float car0MaxSpeed;
	public float car1MaxSpeed;
	public float car2MaxSpeed;
	public float car3MaxSpeed;
	public float car4MaxSpeed;
	public float car5MaxSpeed;
	public float car6MaxSpeed;
	public float car7MaxSpeed;
	public float car8MaxSpeed;
	public float car9MaxSpeed;
	public float car10MaxSpeed;
	public float car11MaxSpeed;
	public float car12MaxSpeed;
	public float car13MaxSpeed;
	public float car14MaxSpeed;
	public float car15MaxSpeed;

	/// <summary>
	/// Price of the second speed upgrade, shown while the stored level is 1.
	/// </summary>
	public float car0MaxPriceSpeed;
	public float car1MaxPriceSpeed;
	public float car2MaxPriceSpeed;
	public float car3MaxPriceSpeed;
	public float car4MaxPriceSpeed;
	public float car5MaxPriceSpeed;
	public float car6MaxPriceSpeed;
	public float car7MaxPriceSpeed;
	public float car8MaxPriceSpeed;
	public float car9MaxPriceSpeed;
	public float car10MaxPriceSpeed;
	public float car11MaxPriceSpeed;
	public float car12MaxPriceSpeed;
	public float car13MaxPriceSpeed;
	public float car14MaxPriceSpeed;
	public float car15MaxPrice;

	/// <summary>
	/// Acceleration values follow the same three-step rule as speed: inspector value at level 0,
	/// Mid at level 1, Max at level 2.
	/// </summary>
	public float car0CurAcc;
	public float car1CurAcc;
	public float car2CurAcc;
	public float car3CurAcc;
	public float car4CurAcc;
	public float car5CurAcc;
	public float car6CurAcc;
	public float car7CurAcc;
	public float car8CurAcc;
	public float car9CurAcc;
	public float car10CurAcc;
	public float car11CurAcc;
	public float car12CurAcc;
	public float car13CurAcc;
	public float car14CurAcc;
	public float car15CurAcc;

	/// <summary>
	/// Acceleration reached at level 1; showcarINFO copies it into the matching Cur field.
	/// </summary>
	public float car0MidAcc;
	public float car1MidAcc;
	public float car2MidAcc;
	public float car3MidAcc;
	public float car4MidAcc;
	public float car5MidAcc;
	public float car6MidAcc;
	public float car7MidAcc;
	public float car8MidAcc;
	public float car9MidAcc;
	public float car10MidAcc;
	public float car11MidAcc;
	public float car12MidAcc;
	public float car13MidAcc;
	public float car14MidAcc;
	public float car15MidAcc;

	/// <summary>
	/// Prices of the first and second acceleration upgrades. They are floats, compared directly
	/// with the coin balance.
	/// </summary>
	public float car0MidAccPrice;
	public float car1MidAccPrice;
	public float car2MidAccPrice;
	public float car3MidAccPrice;
	public float car4MidAccPrice;
	public float car5MidAccPrice;
	public float car6MidAccPrice;
	public float car7MidAccPrice;
	public float car8MidAccPrice;
	public float car9MidAccPrice;
	public float car10MidAccPrice;
	public float car11MidAccPrice;
	public float car12MidAccPrice;
	public float car13MidAccPrice;
	public float car14MidAccPrice;
	public float car15MidAccPrice;

	/// <summary>
	/// Acceleration after the second upgrade. The label prints (1 + this) squared times 100 as its
	/// right-hand number.
	/// </summary>
	public float car0MaxAcc;
	public float car1MaxAcc;
	public float car2MaxAcc;
	public float car3MaxAcc;
	public float car4MaxAcc;
	public float car5MaxAcc;
	public float car6MaxAcc;
	public float car7MaxAcc;
	public float car8MaxAcc;
	public float car9MaxAcc;
	public float car10MaxAcc;
	public float car11MaxAcc;
	public float car12MaxAcc;
	public float car13MaxAcc;
	public float car14MaxAcc;
	public float car15MaxAcc;

	/// <summary>
	/// Second acceleration upgrade price, offered while the stored carAcc level is 1.
	/// </summary>
	public float car0MaxAccPrice;
	public float car1MaxAccPrice;
	public float car2MaxAccPrice;
	public float car3MaxAccPrice;
	public float car4MaxAccPrice;
	public float car5MaxAccPrice;
	public float car6MaxAccPrice;
	public float car7MaxAccPrice;
	public float car8MaxAccPrice;
	public float car9MaxAccPrice;
	public float car10MaxAccPrice;
	public float car11MaxAccPrice;
	public float car12MaxAccPrice;
	public float car13MaxAccPrice;
	public float car14MaxAccPrice;
	public float car15MaxAccPrice;

	/// <summary>
	/// Brake values use the same level rule as speed and acceleration. Their label scales (1 +
	/// value) squared by 10 instead of 100.
	/// </summary>
	public float car0CurBrake;
	public float car1CurBrake;
	public float car2CurBrake;
	public float car3CurBrake;
	public float car4CurBrake;
	public float car5CurBrake;
	public float car6CurBrake;
	public float car7CurBrake;
	public float car8CurBrake;
	public float car9CurBrake;
	public float car10CurBrake;
	public float car11CurBrake;
	public float car12CurBrake;
	public float car13CurBrake;
	public float car14CurBrake;
	public float car15CurBrake;

	/// <summary>
	/// Brake reached at level 1; copied into the matching Cur field by showcarINFO.
	/// </summary>
	public float car0MidBrake;
	public float car1MidBrake;
	public float car2MidBrake;
	public float car3MidBrake;
	public float car4MidBrake;
	public float car5MidBrake;
	public float car6MidBrake;
	public float car7MidBrake;
	public float car8MidBrake;
	public float car9MidBrake;
	public float car10MidBrake;
	public float car11MidBrake;
	public float car12MidBrake;
	public float car13MidBrake;
	public float car14MidBrake;
	public float car15MidBrake;

	/// <summary>
	/// Brake upgrade prices, chosen by the stored carBrake level in both UpgradeBrake and
	/// showcarINFO.
	/// </summary>
	public float car0MidBrakePrice;
	public float car1MidBrakePrice;
	public float car2MidBrakePrice;
	public float car3MidBrakePrice;
	public float car4MidBrakePrice;
	public float car5MidBrakePrice;
	public float car6MidBrakePrice;
	public float car7MidBrakePrice;
	public float car8MidBrakePrice;
	public float car9MidBrakePrice;
	public float car10MidBrakePrice;
	public float car11MidBrakePrice;
	public float car12MidBrakePrice;
	public float car13MidBrakePrice;
	public float car14MidBrakePrice;
	public float car15MidBrakePrice;

	/// <summary>
	/// Brake after the second upgrade, and the right-hand value of the brake label.
	/// </summary>
	public float car0MaxBrake;
	public float car1MaxBrake;
	public float car2MaxBrake;
	public float car3MaxBrake;
	public float car4MaxBrake;
	public float car5MaxBrake;
	public float car6MaxBrake;
	public float car7MaxBrake;
	public float car8MaxBrake;
	public float car9MaxBrake;
	public float car10MaxBrake;
	public float car11MaxBrake;
	public float car12MaxBrake;
	public float car13MaxBrake;
	public float car14MaxBrake;
	public float car15MaxBrake;

	/// <summary>
	/// Second brake upgrade price, offered while the stored carBrake level is 1.
	/// </summary>
	public float car0MaxBrakePrice;
	public float car1MaxBrakePrice;
	public float car2MaxBrakePrice;
	public float car3MaxBrakePrice;
	public float car4MaxBrakePrice;
	public float car5MaxBrakePrice;
	public float car6MaxBrakePrice;
	public float car7MaxBrakePrice;
	public float car8MaxBrakePrice;
	public float car9MaxBrakePrice;
	public float car10MaxBrakePrice;
	public float car11MaxBrakePrice;
	public float car12MaxBrakePrice;
	public float car13MaxBrakePrice;
	public float car14MaxBrakePrice;
	public float car15MaxBrakePrice;

	/// <summary>
	/// Each shows the price of the next upgrade for the selected car, or "Full" once that stat's
	/// stored level is 2.
	/// </summary>
	public UILabel SpeedPrice;
	public UILabel AccPrice;
	public UILabel BrakePrice;


	/// <summary>
	/// Body text of the matching upgrade popup. It is written as the question, a line break, then
	/// "Cost:" and the float price, e.g. "Cost:1500".
	/// </summary>
	public UILabel speedUpdateBuyUp;
	public UILabel accUpdateBuyUp;
	public UILabel brakeUpdateBuyUp;

	/// <summary>
	/// Static, so the selected car survives this component being disabled and re-enabled, and is
	/// shared by every instance. ShowLastCar resets it from SonCar in Start.
	/// </summary>
	public static int carIndex = 0;
	/// <summary>
	/// Cached levels 0 to 2 read from carSpeed{n}, carBrake{n} and carAcc{n}. Every method reloads
	/// them before use, so they only carry values within one call.
	/// </summary>
	int arabaninSpeedLeveli;
	int arabaninBrakeLeveli;
	int arabaninAccLeveli;

	/// <summary>
	/// Hidden for cars that are not owned, so the upgrade methods can only be reached for owned
	/// cars and for car 0.
	/// </summary>
	public GameObject speedUpgradeButton;
	public GameObject accUpgradeButton;
	public GameObject brakeUpgradeButton;
	/// <summary>
	/// upgradePanel and renkPanel are always toggled as a pair, one on and the other off.
	/// </summary>
	public GameObject upgradePanel;
	public GameObject renkPanel;

	/// <summary>
	/// Start calls AddCoins(0) on this reference; all balance checks in this class go through
	/// TotalCoins.staticInstance instead.
	/// </summary>
	public TotalCoins totalCoinScript;

	/// <summary>
	/// One watched-video count for all cars, stored under "izlenenVideo". A video watched while any
	/// car is selected counts toward every car's threshold.
	/// </summary>
	private int izlenenVideo;
	/// <summary>
	/// Number of watched videos each car needs; cars 0 and 2 have no threshold. For example
	/// car4Video is 10, so once the count reaches 10, car 4 is marked purchased the next time the
	/// coroutine ticks with car 4 selected or a video is watched on it.
	/// </summary>
	private int car1Video = 3;
	private int car3Video = 5;
	private int car4Video = 10;
	private int car5Video = 15;
	private int car6Video = 20;
	private int car7Video = 25;
	private int car8Video = 30;
	private int car9Video = 35;
	private int car10Video = 40;
	private int car11Video = 45;
	private int car12Video = 50;
	private int car13Video = 55;
	private int car14Video = 60;
	/// <summary>
	/// Remaining videos per car, computed as threshold minus izlenenVideo. They start equal to the
	/// thresholds until ArabaVideoKayitlar runs in Start; zero or below means the car gets
	/// unlocked.
	/// </summary>
	private int car1VideoSon = 3;
	private int car3VideoSon = 5;
	private int car4VideoSon = 10;
	private int car5VideoSon = 15;
	private int car6VideoSon = 20;
	private int car7VideoSon = 25;
	private int car8VideoSon = 30;
	private int car9VideoSon = 35;
	private int car10VideoSon = 40;
	private int car11VideoSon = 45;
	private int car12VideoSon = 50;
	private int car13VideoSon = 55;
	private int car14VideoSon = 60;

	/// <summary>
	/// False while the paint panel is open. It stops Update from calling showcarINFO, skips the
	/// video block in ArabaVideoVeriYenile, and hides the buy and download buttons for
	/// FreeAppCarIndex.
	/// </summary>
	bool buyButtonGoster = true;
	/// <summary>
	/// Cooldown lowered by 0.05 on each coroutine tick. ArabaVideoIzle resets it to 5, which is
	/// about 100 ticks before the video button follows yuklediHazir again.
	/// </summary>
	float videoButtonSayac = 5;

	public GameObject menuObj;
	/// <summary>
	/// One mesh per car, in carIndex order. Its length sets the point where showNextcar and
	/// showPreviouscar wrap around.
	/// </summary>
	public GameObject[] carMeshObjs;

	/// <summary>
	/// Price caption: a grouped number for cars 1 to 14 and a fixed text for car 0.
	/// </summary>
	public UILabel carPriceDisplayText;

	static Dictionary<string, int> km;

	// Use this for initialization
	void Start()
	{
        // Runs first so that carIndex holds the saved SonCar before the coroutines started below
        // and the first Update read it.
        ShowLastCar();
		// The screen starts on the upgrade panel, which matches the true default of
		// buyButtonGoster.
		upgradePanel.SetActive(true);
		renkPanel.SetActive(false);
		totalCoinScript.AddCoins(0);
		// Chooses the share link now, so body is already set when OtherPaylasim is called.
		LinkVer();
		// Loads the saved watched-video count and derives every car's remaining count from it.
		ArabaVideoKayitlar();
		// GameObject.Find returns null when no object has that name, and GetComponent on null then
		// throws. This lookup must come before Kontrol and Resim, which dereference
		// homeReklamScript on their first step.
		homeReklamScript = GameObject.Find("HomeReklam").GetComponent<HomeReklam>();
		// Hidden until ArabaVideoVeriYenile decides it should appear on FreeAppCarIndex.
		downloadAppCarButon.SetActive(false);
		// StartCoroutine runs each coroutine up to its first yield at once, so both read
		// resimHazir during Start.
		StartCoroutine(Kontrol());
		StartCoroutine(Resim());
		// Assigned before the first Update, which reads bekleme and yuklediHazir every frame, and
		// before ArabaVideoVeriYenile, which reads yuklediHazir once its counter drops below zero.
		unityReklamScript = GameObject.Find("UnityReklam").GetComponent<UnityReklam>();
		// Self-restarting loop that keeps the video, buy, pay and download buttons in step with
		// carIndex every 0.05 seconds.
		StartCoroutine(ArabaVideoVeriYenile());
	}



    /// <summary>
    /// Opens the first address in homeReklamScript.WWWtext after the click sound; an empty array
    /// makes the index throw.
    /// </summary>
    public void AppDownloadForFreeCar()
    {
		SoundController.Static.PlayClickSound();
        Application.OpenURL(homeReklamScript.WWWtext[0]);
    }


    /// <summary>
    /// Polls homeReklamScript.resimHazir every 0.1 seconds. Each pass starts a new copy of itself
    /// and then ends, so only one poll is pending at a time, and the texture is copied once when
    /// the image is ready.
    /// </summary>
    IEnumerator Resim()
    {
        if(!homeReklamScript.resimHazir)
        {
            yield return new WaitForSeconds(0.1f);
            StartCoroutine(Resim());
        }
        else
        {
            homeReklamTexture.mainTexture = homeReklamScript.gelenTexture;
        }
    }

    /// <summary>
    /// While the home image is not ready, hides downloadAppCarButon every 0.1 seconds and starts a
    /// new copy of itself. It ends at the first check that finds resimHazir true, after which only
    /// ArabaVideoVeriYenile sets that button.
    /// </summary>
    IEnumerator Kontrol()
	{
		if (!homeReklamScript.resimHazir)
		{
			downloadAppCarButon.SetActive(false);
			yield return new WaitForSeconds(.1f);
			StartCoroutine(Kontrol());
		}
	}

	// Update is called once per frame
	void Update()
	{
		// A bekleme above zero is a countdown. The exact value 10 is shown as "No Video"; any
		// other value is shown as seconds with one decimal, so 3.46 becomes "3.5 Sec".
		if(unityReklamScript.bekleme>0)
        {
			if (unityReklamScript.bekleme == 10)
			{
				videoBeklemeText.text = "No Video";
			}
            else
            {
				videoBeklemeText.text = unityReklamScript.bekleme.ToString("F1") + " Sec";
            }
            
        }
		else
        {
			// With no countdown, an empty label means a video is loaded and ready; otherwise the
			// label reads "No Video".
			if(unityReklamScript.yuklediHazir)
            {
				videoBeklemeText.text = string.Empty;
			}
            else
            {
				videoBeklemeText.text = "No Video";
			}
			
        }

		// Because this runs every frame, level and purchase changes saved to PlayerPrefs elsewhere
		// appear on the next frame without an explicit refresh call.
		if (buyButtonGoster)
		{
			showcarINFO();
		}
		else
		{
			// In paint mode both buy buttons are forced off every frame. The video coroutine
			// writes the same off state for FreeAppCarIndex, so the buttons stay hidden.
			richPayButton.SetActive(false);
			buyButton.SetActive(false);
		}


        if (Input.GetKeyUp(KeyCode.Escape))
		{
		}
		//Cheat
		if (Input.GetKeyUp(KeyCode.F1))
		{
			// Uses the static TotalCoins instance rather than totalCoinScript: F1 adds 100000
			// coins and F2 clears the balance.
			TotalCoins.staticInstance.AddCoins(100000);
		}
		if (Input.GetKeyUp(KeyCode.F2))
		{
			TotalCoins.staticInstance.ClearCoins();
		}
		
	}


	/// <summary>
	/// Runs every time this object is enabled, including once before Start. carIndex is static, so
	/// at that point it still holds the last selected car, or 0 on a fresh launch.
	/// </summary>
	private void OnEnable()
	{

		// Car 0 needs no purchase check; showcarINFO switches its buttons on at the next Update.
		if (carIndex == 0)
		{
			return;
		}
		else
		{
			// Purchase flags use keys built from the index, so carIndex 5 reads "iscar5Purchased".
			// A missing key counts as not purchased.
			if (PlayerPrefs.GetInt("iscar" + carIndex + "Purchased", 0) == 1)
			{
				speedUpgradeButton.SetActive(true);
				accUpgradeButton.SetActive(true);
				brakeUpgradeButton.SetActive(true);
				buyButton.SetActive(false);
				selectButtonUI.isEnabled = true;
			}
			else
			{
				speedUpgradeButton.SetActive(false);
				accUpgradeButton.SetActive(false);
				brakeUpgradeButton.SetActive(false);
				buyButton.SetActive(true);
				selectButtonUI.isEnabled = false;
			}
		}

	}
	/// <summary>
	/// Recomputes every video car's remaining count from the saved total. The current field value
	/// is the default, so a missing key keeps the in-memory count. A saved count of 12 gives car1
	/// -9, car3 -7, car4 -2, car5 3 and car14 48.
	/// </summary>
	public void ArabaVideoKayitlar()
	{
		izlenenVideo = PlayerPrefs.GetInt("izlenenVideo", izlenenVideo);
        car1VideoSon = car1Video - izlenenVideo;
        car3VideoSon = car3Video - izlenenVideo;
        car4VideoSon = car4Video - izlenenVideo;
        car5VideoSon = car5Video - izlenenVideo;
        car6VideoSon = car6Video - izlenenVideo;
        car7VideoSon = car7Video - izlenenVideo;
        car8VideoSon = car8Video - izlenenVideo;
        car9VideoSon = car9Video - izlenenVideo;
        car10VideoSon = car10Video - izlenenVideo;
        car11VideoSon = car11Video - izlenenVideo;
        car12VideoSon = car12Video - izlenenVideo;
        car13VideoSon = car13Video - izlenenVideo;
        car14VideoSon = car14Video - izlenenVideo;

    }

	/// <summary>
	/// Runs one tick, waits 0.05 seconds and then starts a fresh copy of itself. The loop ends when
	/// coroutines on this component are stopped, for example when its GameObject is deactivated.
	/// </summary>
	IEnumerator ArabaVideoVeriYenile()
	{
		// From 5 the counter drops below zero after about 100 ticks, roughly five seconds plus
		// frame timing. It keeps falling afterwards; only its sign is checked.
		videoButtonSayac = videoButtonSayac - .05f;
		if(videoButtonSayac<0)
        {
			// Once the cooldown has run out, the button's enabled state mirrors ad readiness on
			// every tick.
			if(unityReklamScript.yuklediHazir)
            {
				videoCarButon.isEnabled = true;
			}
			else
            {
				videoCarButon.isEnabled = false;
			}
			
        }
		// In paint mode the whole video block is skipped, so the video button and the count label
		// keep their last state.
		if (buyButtonGoster)
		{
			// Only these indexes can be unlocked by video. For cars 0 and 2 the video button and
			// its count are hidden.
			if (carIndex == 1 || carIndex == 3 || carIndex == 4 || carIndex == 5 || carIndex == 6 || carIndex == 7 || carIndex == 8 || carIndex == 9 || carIndex == 10 || carIndex == 11 || carIndex == 12 || carIndex == 13 || carIndex == 14)
			{
				// Video cars never show either pay button, but the buy button still appears while
				// the car is locked, offering coins as a second route.
				videoCarButonGo.SetActive(true);
				payButton.SetActive(false);
				richPayButton.SetActive(false);
				// Same flag key form as everywhere else; for example carIndex 7 reads
				// "iscar7Purchased".
				if (PlayerPrefs.GetInt("iscar" + carIndex + "Purchased", 0) == 0)
				{
					buyButton.SetActive(true);
				}
				else
				{
					buyButton.SetActive(false);
				}

				// Each case marks the car purchased once its remaining count is zero or less, and
				// writes the flag again on every later tick. The label shows the raw count, so car
				// 1 after 5 videos reads "-2".
				switch (carIndex)
				{
					case 1:
						// Car 1 needs 3 videos; after 1 video the label reads "2".
						if (car1VideoSon <= 0)
						{
							PlayerPrefs.SetInt("iscar" + carIndex + "Purchased", 1);

						}
						kalanVideoText.text = "" + (car1VideoSon);
						break;
					// Car 3 needs 5 videos. Car 2 has no case because the index test above
					// excludes it.
					case 3:
						if (car3VideoSon <= 0)
						{
							PlayerPrefs.SetInt("iscar" + carIndex + "Purchased", 1);

						}
						kalanVideoText.text = "" + (car3VideoSon);
						break;
					// Car 4 needs 10 videos; with 7 watched the label reads "3".
					case 4:
						if (car4VideoSon <= 0)
						{
							PlayerPrefs.SetInt("iscar" + carIndex + "Purchased", 1);

						}
						kalanVideoText.text = "" + (car4VideoSon);
						break;
					// Car 5 needs 15 videos.
					case 5:
						if (car5VideoSon <= 0)
						{
							PlayerPrefs.SetInt("iscar" + carIndex + "Purchased", 1);

						}
						kalanVideoText.text = "" + (car5VideoSon);
						break;
					// Car 6 needs 20 videos; each later car needs 5 more than the one before.
					case 6:
						if (car6VideoSon <= 0)
						{
							PlayerPrefs.SetInt("iscar" + carIndex + "Purchased", 1);

						}
						kalanVideoText.text = "" + (car6VideoSon);
						break;
					case 7:
						if (car7VideoSon <= 0)
						{
							PlayerPrefs.SetInt("iscar" + carIndex + "Purchased", 1);

						}
						kalanVideoText.text = "" + (car7VideoSon);
						break;
					case 8:
						if (car8VideoSon <= 0)
						{
							PlayerPrefs.SetInt("iscar" + carIndex + "Purchased", 1);

						}
						kalanVideoText.text = "" + (car8VideoSon);
						break;
					case 9:
						if (car9VideoSon <= 0)
						{
							PlayerPrefs.SetInt("iscar" + carIndex + "Purchased", 1);

						}
						kalanVideoText.text = "" + (car9VideoSon);
						break;
					// Car 10 needs 40 videos; a player who unlocked car 9 at 35 needs 5 more for
					// this one.
					case 10:
						if (car10VideoSon <= 0)
						{
							PlayerPrefs.SetInt("iscar" + carIndex + "Purchased", 1);

						}
						kalanVideoText.text = "" + (car10VideoSon);
						break;
					case 11:
						if (car11VideoSon <= 0)
						{
							PlayerPrefs.SetInt("iscar" + carIndex + "Purchased", 1);

						}
						kalanVideoText.text = "" + (car11VideoSon);
						break;
					case 12:
						if (car12VideoSon <= 0)
						{
							PlayerPrefs.SetInt("iscar" + carIndex + "Purchased", 1);

						}
						kalanVideoText.text = "" + (car12VideoSon);
						break;
					case 13:
						if (car13VideoSon <= 0)
						{
							PlayerPrefs.SetInt("iscar" + carIndex + "Purchased", 1);

						}
						kalanVideoText.text = "" + (car13VideoSon);
						break;
					// Car 14 needs 60 videos, the highest threshold.
					case 14:
						if (car14VideoSon <= 0)
						{
							PlayerPrefs.SetInt("iscar" + carIndex + "Purchased", 1);

						}
						kalanVideoText.text = "" + (car14VideoSon);
						break;
				}
			}
			else
			{
				// Cars 0 and 2, and any other index outside the list, get no video button and an
				// empty count label.
				videoCarButonGo.SetActive(false);
				kalanVideoText.text = string.Empty;
			}

		}
		// This runs after the video block, so for the app-install car it overrides those button
		// states. It hides the video and pay buttons and shows buy and download only while the
		// car is still locked and the paint panel is closed.
		if (carIndex == FreeAppCarIndex)
		{
			// The rich pay button is hidden for this car whether or not it is owned.
			richPayButton.SetActive(false);
			if (PlayerPrefs.GetInt("iscar" + carIndex + "Purchased", 0) == 0)
			{
				// buyButtonGoster is passed as the value, so both buttons disappear in paint mode
				// and return when the upgrade panel comes back.
				buyButton.SetActive(buyButtonGoster);
				downloadAppCarButon.SetActive(buyButtonGoster);
				videoCarButonGo.SetActive(false);
				payButton.SetActive(false);
			}
			else
			{
				videoCarButonGo.SetActive(false);
				buyButton.SetActive(false);
				downloadAppCarButon.SetActive(false);
				payButton.SetActive(false);

			}
		}
		else
		{
			// Every other car hides the download button, so it can only ever be shown on
			// FreeAppCarIndex.
			downloadAppCarButon.SetActive(false);
		}

		// The next copy of the loop starts after the wait, and this copy then ends.
		yield return new WaitForSeconds(0.05f);
		StartCoroutine(ArabaVideoVeriYenile());
	}

	/// <summary>
	/// Handles the watch-video button. The shared count is raised and saved first, VideoCar is then
	/// called on the ad script, and the button is disabled for the cooldown.
	/// </summary>
	public void ArabaVideoIzle()
	{
		izlenenVideo = izlenenVideo + 1;
		PlayerPrefs.SetInt("izlenenVideo", izlenenVideo);
		unityReklamScript.VideoCar();
		// Restarts the cooldown, so ArabaVideoVeriYenile keeps the button disabled for about 100
		// ticks.
		videoButtonSayac = 5;
		videoCarButon.isEnabled = false;
		// Only the selected car is checked here. On car 1, the third call gives car1VideoSon 0 and
		// sets "iscar1Purchased" to 1. On cars 0 and 2 only the count rises.
		switch (carIndex)
		{
			case 1:
				car1VideoSon = car1Video - izlenenVideo;
				if (car1VideoSon <= 0)
				{
					PlayerPrefs.SetInt("iscar" + carIndex + "Purchased", 1);
				}
				break;
			// Car 3: with 4 already watched, this call brings the remaining count to 0 and unlocks
			// it.
			case 3:
				car3VideoSon = car3Video - izlenenVideo;
				if (car3VideoSon <= 0)
				{
					PlayerPrefs.SetInt("iscar" + carIndex + "Purchased", 1);
				}
				break;
			case 4:
				car4VideoSon = car4Video - izlenenVideo;
				if (car4VideoSon <= 0)
				{
					PlayerPrefs.SetInt("iscar" + carIndex + "Purchased", 1);
				}
				break;
			case 5:
				car5VideoSon = car5Video - izlenenVideo;
				if (car5VideoSon <= 0)
				{
					PlayerPrefs.SetInt("iscar" + carIndex + "Purchased", 1);
				}
				break;
			case 6:
				car6VideoSon = car6Video - izlenenVideo;
				if (car6VideoSon <= 0)
				{
					PlayerPrefs.SetInt("iscar" + carIndex + "Purchased", 1);
				}
				break;
			case 7:
				car7VideoSon = car7Video - izlenenVideo;
				if (car7VideoSon <= 0)
				{
					PlayerPrefs.SetInt("iscar" + carIndex + "Purchased", 1);
				}
				break;
			case 8:
				car8VideoSon = car8Video - izlenenVideo;
				if (car8VideoSon <= 0)
				{
					PlayerPrefs.SetInt("iscar" + carIndex + "Purchased", 1);
				}
				break;
			case 9:
				car9VideoSon = car9Video - izlenenVideo;
				if (car9VideoSon <= 0)
				{
					PlayerPrefs.SetInt("iscar" + carIndex + "Purchased", 1);
				}
				break;
			case 10:
				car10VideoSon = car10Video - izlenenVideo;
				if (car10VideoSon <= 0)
				{
					PlayerPrefs.SetInt("iscar" + carIndex + "Purchased", 1);
				}
				break;
			case 11:
				car11VideoSon = car11Video - izlenenVideo;
				if (car11VideoSon <= 0)
				{
					PlayerPrefs.SetInt("iscar" + carIndex + "Purchased", 1);
				}
				break;
			case 12:
				car12VideoSon = car12Video - izlenenVideo;
				if (car12VideoSon <= 0)
				{
					PlayerPrefs.SetInt("iscar" + carIndex + "Purchased", 1);
				}
				break;
			case 13:
				car13VideoSon = car13Video - izlenenVideo;
				if (car13VideoSon <= 0)
				{
					PlayerPrefs.SetInt("iscar" + carIndex + "Purchased", 1);
				}
				break;
			// Car 14: the sixtieth video brings the remaining count to 0 and unlocks it.
			case 14:
				car14VideoSon = car14Video - izlenenVideo;
				if (car14VideoSon <= 0)
				{
					PlayerPrefs.SetInt("iscar" + carIndex + "Purchased", 1);
				}
				break;

		}
		// Recomputes all remaining counts from the saved total, so the other cars also reflect the
		// new video.
		ArabaVideoKayitlar();
	}


	private void OnDisable()
	{
	}

	/// <summary>
	/// Builds an Android ACTION_SEND intent of type text/plain carrying subject and body, and
	/// starts it from Unity's current activity. It goes through the Android Java bridge, so it
	/// depends on running on Android.
	/// </summary>
	public void OtherPaylasim()
	{

		SoundController.Static.PlayClickSound();

		AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
		AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
		intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
		intentObject.Call<AndroidJavaObject>("setType", "text/plain");
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);
		AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
		currentActivity.Call("startActivity", intentObject);
		// The free-car panel closes right after the share intent has been started.
		FreeCarPanelKapat();
	}

	/// <summary>
	/// Opens the free-car panel and hides the lower selection bar behind it.
	/// </summary>
	public void FreeCar()
	{

		SoundController.Static.PlayClickSound();
		freeCarPanel.SetActive(true);
		panelAltCarSelection.SetActive(false);
	}

	/// <summary>
	/// Closes the free-car panel and plays the PlayGorevTamam sound.
	/// </summary>
	public void Copy()
	{
		FreeCarPanelKapat();
		SoundController.Static.PlayGorevTamam();
	}
	/// <summary>
	/// Reverses FreeCar; Copy and OtherPaylasim both end by calling it.
	/// </summary>
	public void FreeCarPanelKapat()
	{
		panelAltCarSelection.SetActive(true);
		freeCarPanel.SetActive(false);
	}

	public void LinkVer()
	{
		// Random.Range with int arguments excludes the upper bound, so linkSayi runs from 0 to 4
		// and each branch has a one-in-five chance.
		int linkSayi = Random.Range(0, 5);
		if (linkSayi == 0)
		{
			linkText.text = link1;
		}
		else if (linkSayi == 1)
		{
			linkText.text = link2;
		}
		else if (linkSayi == 2)
		{
			linkText.text = link3;
		}
		else if (linkSayi == 3)
		{
			linkText.text = link4;
		}
		else if (linkSayi == 4)
		{
			linkText.text = link5;
		}
		// body copies the displayed link, so the shared text always matches what linkText shows.
		body = linkText.text;

	}


	/// <summary>
	/// Shows only the mesh at the saved SonCar index (default 0) and makes it the selected car. If
	/// the saved index is not below carMeshObjs.Length, no mesh is shown.
	/// </summary>
	public void ShowLastCar()
	{
		for (int i = 0; i < carMeshObjs.Length; i++)
		{
			if (i == PlayerPrefs.GetInt("SonCar", 0))
			{
				carMeshObjs[i].SetActive(true);
			}
			else
			{
				carMeshObjs[i].SetActive(false);
			}
		}
		// Set after the mesh loop from the same saved value, so the mesh and the index agree.
		carIndex = PlayerPrefs.GetInt("SonCar",0);
	}


	/// <summary>
	/// Dispatches UI buttons by name; names not listed only play the click sound. The "play" case
	/// saves the car and shows loading, but skips the ad-canvas and tween steps that Play performs.
	/// </summary>
	public void OnButtonClick(string ButtonName)
	{
		SoundController.Static.PlayClickSound();
		switch (ButtonName)
		{
			case "Upgrade":
				upgradePanel.SetActive(true);
				renkPanel.SetActive(false);
				break;
			case "Paint":
				upgradePanel.SetActive(false);
				renkPanel.SetActive(true);
				break;
			case "next":
				showNextcar();
				break;


			case "previous":
				showPreviouscar();
				break;
			case "play":
				// Saves the selected car so that ShowLastCar restores it next time.
				PlayerPrefs.SetInt("SonCar", carIndex);
				loadingLevelObj.SetActive(true);
				Carselectionmenu.SetActive(false);
				panelAltCarSelection.SetActive(false);

				break;
			case "buycar":
				purchasecars();
				break;
			case "Back":
				MainMenu.SetActive(true);
				Carselectionmenu.SetActive(false);

				break;
		}
	}

	/// <summary>
	/// Button entry points that add the click sound before the shared navigation or purchase logic.
	/// </summary>
	public void Next()
	{
		SoundController.Static.PlayClickSound();
		showNextcar();
	}

	public void Previous()
	{
		SoundController.Static.PlayClickSound();
		showPreviouscar();
	}

	public void BuyCar()
	{
		SoundController.Static.PlayClickSound();
		purchasecars();
	}


	/// <summary>
	/// Starts a race with the selected car. It picks the native-ad canvas mode, saves SonCar, and
	/// shows the loading object with its scale tween replayed.
	/// </summary>
	public void Play()
	{


		// The int Range excludes 7, so reklam runs from 0 to 6 and CanvasCamera is chosen with a
		// one-in-seven chance.
		int reklam = Random.Range(0, 7);

		if (reklam == 0)
		{
			CanvasNative.Static.CanvasCamera();
		}
		else
		{
			// The other six outcomes switch to overlay mode, close the native ad and clear
			// canvasGosterme.
			CanvasNative.Static.CanvasOverlay();
			NativeAdTest.Static.ReklamiKapa();
			CanvasNative.Static.canvasGosterme = false;
		}
		reklamTabelasi.SetActive(false);

		SoundController.Static.PlayClickSound();
		// Saved before leaving the menu, so the same car comes back when the selection screen
		// starts again.
		PlayerPrefs.SetInt("SonCar", carIndex);
		loadingLevelObj.SetActive(true);
		// Enabling the tween and then resetting it makes the scale animation start from its
		// beginning on every press.
		loadingLevelObj.GetComponent<TweenScale>().enabled = true;
		loadingLevelObj.GetComponent<TweenScale>().ResetToBeginning();
		Carselectionmenu.SetActive(false);
		panelAltCarSelection.SetActive(false);
	}

	/// <summary>
	/// Switches to the paint panel. Clearing buyButtonGoster stops the per-frame stat refresh and
	/// keeps the buy buttons hidden until Upgrade is pressed.
	/// </summary>
	public void Paint()
	{
		SoundController.Static.PlayClickSound();
		buyButtonGoster = false;
		buyButton.SetActive(false);
		upgradePanel.SetActive(false);
		renkPanel.SetActive(true);
	}
	/// <summary>
	/// Returns to the upgrade panel. The buy button is forced on here, and the next showcarINFO
	/// call hides it again if the car is owned.
	/// </summary>
	public void Upgrade()
	{
		buyButtonGoster = true;
		buyButton.SetActive(true);
		SoundController.Static.PlayClickSound();
		upgradePanel.SetActive(true);
		renkPanel.SetActive(false);
	}

	public void BackButton()
	{
		SoundController.Static.PlayClickSound();
		MainMenu.SetActive(true);
		Carselectionmenu.SetActive(false);
	}


	/// <summary>
	/// Moves to the next car with wrap-around; with 15 meshes, index 14 goes back to 0.
	/// </summary>
	void showNextcar()
	{

		carIndex++;
		if (carIndex > carMeshObjs.Length - 1)
		{
			carIndex = 0;
		}

		// All meshes are hidden before the new one is shown, so exactly one stays active.
		for (int i = 0; i <= carMeshObjs.Length - 1; i++)
		{
			carMeshObjs[i].SetActive(false);
		}
		carMeshObjs[carIndex].SetActive(true);
		// Refreshes the labels at once instead of waiting for Update, which skips the refresh in
		// paint mode.
		showcarINFO();
	}

	/// <summary>
	/// Moves to the previous car with wrap-around: index 0 goes to carMeshObjs.Length - 1, which is
	/// 14 with 15 meshes.
	/// </summary>
	void showPreviouscar()
	{

		carIndex -= 1;
		if (carIndex < 0)
		{
			carIndex = carMeshObjs.Length - 1;
		}
		for (int i = 0; i <= carMeshObjs.Length - 1; i++)
		{
			carMeshObjs[i].SetActive(false);
		}
		carMeshObjs[carIndex].SetActive(true);
		showcarINFO();

	}


	/// <summary>
	/// Fills every stat, price and ownership control for carIndex. Each stat level maps as follows:
	/// 0 shows the Mid price and keeps the current value, 1 sets the value to Mid and shows the Max
	/// price, 2 sets it to Max and shows "Full". Any other stored level changes nothing. It also
	/// writes CarLig on every call, which is every frame through Update. Indexes without a case
	/// leave the screen unchanged.
	/// </summary>
	void showcarINFO()
	{
		switch (carIndex)
		{
			// Car 0 writes CarLig 8, the same value as car 1.
			case 0:

                arabaSinifi.text = "CLASS G";
				PlayerPrefs.SetInt("CarLig", 8);

				// Keys are built from carIndex, such as "carSpeed0" and "carAcc0"; a missing key
				// reads as level 0.
				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);
				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				// Level 0 leaves car0CurSpeed at its inspector value. With car0MidPriceSpeed 1500,
				// the label reads "1500".
				if (arabaninSpeedLeveli == 0)
				{
					SpeedPrice.text = "" + car0MidPriceSpeed;

				}
				else if (arabaninSpeedLeveli == 1)
				{
					// After the first upgrade, the bar shows car0MidSpeed and the label offers the
					// price of the second upgrade.
					SpeedPrice.text = "" + car0MaxPriceSpeed;
					car0CurSpeed = car0MidSpeed;
				}
				else if (arabaninSpeedLeveli == 2)
				{
					// At level 2 the stat is final and the label says "Full"; UpgradeSpeed does
					// nothing at this level.
					car0CurSpeed = car0MaxSpeed;
					SpeedPrice.text = "Full";
				}

				if (arabaninAccLeveli == 0)
				{
					AccPrice.text = "" + car0MidAccPrice;

				}
				else if (arabaninAccLeveli == 1)
				{
					AccPrice.text = "" + car0MaxAccPrice;
					car0CurAcc = car0MidAcc;
				}
				else if (arabaninAccLeveli == 2)
				{
					car0CurAcc = car0MaxAcc;
					AccPrice.text = "Full";
				}

				// Brake is read after the speed and acceleration branches; the order has no effect
				// on the result.
				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					BrakePrice.text = "" + car0MidBrakePrice;
				}
				else if (arabaninBrakeLeveli == 1)
				{
					BrakePrice.text = "" + car0MaxBrakePrice;
					car0CurBrake = car0MidBrake;
				}
				else if (arabaninBrakeLeveli == 2)
				{
					car0CurBrake = car0MaxBrake;
					BrakePrice.text = "Full";
				}


				// The speed bar is a ratio of squares. car0CurSpeed 200 with maxSpeed 250 gives
				// 40000 / 62500 = 0.64, and the label prints 40000 over car0MaxSpeed squared, each
				// truncated to int.
				currentSpeedImage.value = ((car0CurSpeed * car0CurSpeed) / (maxSpeed * maxSpeed));
				currentSpeedText.text = "" + (int)((car0CurSpeed * car0CurSpeed)) + "/" + (int)(car0MaxSpeed * car0MaxSpeed);

				// Acceleration adds 1 before squaring. car0CurAcc 0.5 with maxAcc 1 gives 2.25 / 4
				// = 0.5625; the label multiplies by 100, so with car0MaxAcc 1 it reads "225/400".
				currentAccImage.value = (((1 + car0CurAcc) * (1 + car0CurAcc)) / ((maxAcc + 1) * (maxAcc + 1)));
				currentAccText.text = "" + (int)((1 + car0CurAcc) * (1 + car0CurAcc) * 100) + "/" + (int)((1 + car0MaxAcc) * (1 + car0MaxAcc) * 100);

				// Brake uses the same form scaled by 10. car0CurBrake 1 with maxBrake 2 gives 4 /
				// 9, about 0.44, and with car0MaxBrake 2 the label reads "40/90".
				currentBrakeImage.value = (((1 + car0CurBrake) * (1 + car0CurBrake)) / ((maxBrake + 1) * (maxBrake + 1)));
				currentBrakeText.text = "" + (int)((1 + car0CurBrake) * (1 + car0CurBrake) * 10) + "/" + (int)((1 + car0MaxBrake) * (1 + car0MaxBrake) * 10);

				// Car 0 shows a fixed price caption with no number.
				carPriceDisplayText.text = "PRice  : ";

				// Car 0 counts as owned without reading any purchase flag, so select and all
				// upgrades are always available.
				selectButtonUI.isEnabled = true;
				buyButton.SetActive(false);
				richPayButton.SetActive(false);
				speedUpgradeButton.SetActive(true);
				accUpgradeButton.SetActive(true);
				brakeUpgradeButton.SetActive(true);

				break;

			case 1:
                // Car 1 writes CarLig 8, like car 0. From here on, each case also reads its own
                // purchase flag.
                arabaSinifi.text = "CLASS G+";
				PlayerPrefs.SetInt("CarLig", 8);
				// Unlike car 0, each stat level here is read just before its own branch.
				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);

				if (arabaninSpeedLeveli == 0)
				{
					SpeedPrice.text = "" + car1MidPriceSpeed;

				}
				else if (arabaninSpeedLeveli == 1)
				{
					SpeedPrice.text = "" + car1MaxPriceSpeed;
					// Assigning car1CurSpeed only changes this component's field. The level lives
					// in PlayerPrefs, so the value is rebuilt on every call.
					car1CurSpeed = car1MidSpeed;
				}
				else if (arabaninSpeedLeveli == 2)
				{
					car1CurSpeed = car1MaxSpeed;
					SpeedPrice.text = "Full";
				}

				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				if (arabaninAccLeveli == 0)
				{
					AccPrice.text = "" + car1MidAccPrice;

				}
				else if (arabaninAccLeveli == 1)
				{
					AccPrice.text = "" + car1MaxAccPrice;
					car1CurAcc = car1MidAcc;
				}
				else if (arabaninAccLeveli == 2)
				{
					car1CurAcc = car1MaxAcc;
					AccPrice.text = "Full";
				}

				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					BrakePrice.text = "" + car1MidBrakePrice;
				}
				else if (arabaninBrakeLeveli == 1)
				{
					BrakePrice.text = "" + car1MaxBrakePrice;
					car1CurBrake = car1MidBrake;
				}
				else if (arabaninBrakeLeveli == 2)
				{
					car1CurBrake = car1MaxBrake;
					BrakePrice.text = "Full";
				}


				// With maxSpeed 300 and car1CurSpeed 150, the bar value is 22500 / 90000 = 0.25.
				currentSpeedImage.value = ((car1CurSpeed * car1CurSpeed) / (maxSpeed * maxSpeed));
				currentSpeedText.text = "" + (int)((car1CurSpeed * car1CurSpeed)) + "/" + (int)(car1MaxSpeed * car1MaxSpeed);

				currentAccImage.value = (((1 + car1CurAcc) * (1 + car1CurAcc)) / ((maxAcc + 1) * (maxAcc + 1)));
				currentAccText.text = "" + (int)((1 + car1CurAcc) * (1 + car1CurAcc) * 100) + "/" + (int)((1 + car1MaxAcc) * (1 + car1MaxAcc) * 100);

				currentBrakeImage.value = (((1 + car1CurBrake) * (1 + car1CurBrake)) / ((maxBrake + 1) * (maxBrake + 1)));
				currentBrakeText.text = "" + (int)((1 + car1CurBrake) * (1 + car1CurBrake) * 10) + "/" + (int)((1 + car1MaxBrake) * (1 + car1MaxBrake) * 10);

				// N0 prints the integer price with group separators and no decimals, so 12500
				// becomes "12,500" under an English culture.
				carPriceDisplayText.text = "" + car1price.ToString("N0");
				// Owned: select and all three upgrade buttons on, buy off. Locked: the reverse, so
				// a locked car cannot be selected or upgraded from this screen.
				if (PlayerPrefs.GetInt("iscar1Purchased", 0) == 1)
				{
					selectButtonUI.isEnabled = true;
					buyButton.SetActive(false);
					speedUpgradeButton.SetActive(true);
					accUpgradeButton.SetActive(true);
					brakeUpgradeButton.SetActive(true);
				}
				else
				{
					speedUpgradeButton.SetActive(false);
					accUpgradeButton.SetActive(false);
					brakeUpgradeButton.SetActive(false);
					buyButton.SetActive(true);
					selectButtonUI.isEnabled = false;
				}

				break;

			case 2:
				// Car 2 writes CarLig 7. It has no video path, so coins are its only unlock route
				// on this screen.
				arabaSinifi.text = "CLASS F";
				PlayerPrefs.SetInt("CarLig", 7);
				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);

				if (arabaninSpeedLeveli == 0)
				{
					SpeedPrice.text = "" + car2MidPriceSpeed;

				}
				else if (arabaninSpeedLeveli == 1)
				{
					SpeedPrice.text = "" + car2MaxPriceSpeed;
					// Level 1 example: a car2MidSpeed of 180 replaces whatever car2CurSpeed held
					// before.
					car2CurSpeed = car2MidSpeed;
				}
				else if (arabaninSpeedLeveli == 2)
				{
					car2CurSpeed = car2MaxSpeed;
					SpeedPrice.text = "Full";
				}

				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				if (arabaninAccLeveli == 0)
				{
					AccPrice.text = "" + car2MidAccPrice;

				}
				else if (arabaninAccLeveli == 1)
				{
					AccPrice.text = "" + car2MaxAccPrice;
					car2CurAcc = car2MidAcc;
				}
				else if (arabaninAccLeveli == 2)
				{
					car2CurAcc = car2MaxAcc;
					AccPrice.text = "Full";
				}

				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					BrakePrice.text = "" + car2MidBrakePrice;
				}
				else if (arabaninBrakeLeveli == 1)
				{
					BrakePrice.text = "" + car2MaxBrakePrice;
					car2CurBrake = car2MidBrake;
				}
				else if (arabaninBrakeLeveli == 2)
				{
					car2CurBrake = car2MaxBrake;
					BrakePrice.text = "Full";
				}
				// The bars use the shared maxSpeed, maxAcc and maxBrake, so all cars are drawn on
				// one scale, while the labels use each car's own maximum.
				currentSpeedImage.value = ((car2CurSpeed * car2CurSpeed) / (maxSpeed * maxSpeed));
				currentSpeedText.text = "" + (int)((car2CurSpeed * car2CurSpeed)) + "/" + (int)(car2MaxSpeed * car2MaxSpeed);

				currentAccImage.value = (((1 + car2CurAcc) * (1 + car2CurAcc)) / ((maxAcc + 1) * (maxAcc + 1)));
				currentAccText.text = "" + (int)((1 + car2CurAcc) * (1 + car2CurAcc) * 100) + "/" + (int)((1 + car2MaxAcc) * (1 + car2MaxAcc) * 100);

				currentBrakeImage.value = (((1 + car2CurBrake) * (1 + car2CurBrake)) / ((maxBrake + 1) * (maxBrake + 1)));
				currentBrakeText.text = "" + (int)((1 + car2CurBrake) * (1 + car2CurBrake) * 10) + "/" + (int)((1 + car2MaxBrake) * (1 + car2MaxBrake) * 10);


				carPriceDisplayText.text = "" + car2price.ToString("N0");
				// This literal flag key matches the "iscar" + index + "Purchased" form used by
				// OnEnable and the video coroutine.
				if (PlayerPrefs.GetInt("iscar2Purchased", 0) == 1)
				{
					selectButtonUI.isEnabled = true;
					buyButton.SetActive(false);
					speedUpgradeButton.SetActive(true);
					accUpgradeButton.SetActive(true);
					brakeUpgradeButton.SetActive(true);
				}
				else
				{
					speedUpgradeButton.SetActive(false);
					accUpgradeButton.SetActive(false);
					brakeUpgradeButton.SetActive(false);
					buyButton.SetActive(true);
					selectButtonUI.isEnabled = false;
				}
				break;

			case 3:
				// Car 3 writes CarLig 7, the same as car 2. It can also be unlocked after 5
				// videos.
				arabaSinifi.text = "CLASS F+";
				PlayerPrefs.SetInt("CarLig", 7);
				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);

				if (arabaninSpeedLeveli == 0)
				{
					SpeedPrice.text = "" + car3MidPriceSpeed;

				}
				else if (arabaninSpeedLeveli == 1)
				{
					SpeedPrice.text = "" + car3MaxPriceSpeed;
					car3CurSpeed = car3MidSpeed;
				}
				else if (arabaninSpeedLeveli == 2)
				{
					car3CurSpeed = car3MaxSpeed;
					SpeedPrice.text = "Full";
				}

				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				if (arabaninAccLeveli == 0)
				{
					AccPrice.text = "" + car3MidAccPrice;

				}
				else if (arabaninAccLeveli == 1)
				{
					AccPrice.text = "" + car3MaxAccPrice;
					car3CurAcc = car3MidAcc;
				}
				else if (arabaninAccLeveli == 2)
				{
					car3CurAcc = car3MaxAcc;
					AccPrice.text = "Full";
				}

				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					BrakePrice.text = "" + car3MidBrakePrice;
				}
				else if (arabaninBrakeLeveli == 1)
				{
					BrakePrice.text = "" + car3MaxBrakePrice;
					car3CurBrake = car3MidBrake;
				}
				else if (arabaninBrakeLeveli == 2)
				{
					car3CurBrake = car3MaxBrake;
					BrakePrice.text = "Full";
				}

				// At level 2 both sides of the speed label match; a car3MaxSpeed of 250 shows
				// "62500/62500".
				currentSpeedImage.value = ((car3CurSpeed * car3CurSpeed) / (maxSpeed * maxSpeed));
				currentSpeedText.text = "" + (int)((car3CurSpeed * car3CurSpeed)) + "/" + (int)(car3MaxSpeed * car3MaxSpeed);

				currentAccImage.value = (((1 + car3CurAcc) * (1 + car3CurAcc)) / ((maxAcc + 1) * (maxAcc + 1)));
				currentAccText.text = "" + (int)((1 + car3CurAcc) * (1 + car3CurAcc) * 100) + "/" + (int)((1 + car3MaxAcc) * (1 + car3MaxAcc) * 100);

				currentBrakeImage.value = (((1 + car3CurBrake) * (1 + car3CurBrake)) / ((maxBrake + 1) * (maxBrake + 1)));
				currentBrakeText.text = "" + (int)((1 + car3CurBrake) * (1 + car3CurBrake) * 10) + "/" + (int)((1 + car3MaxBrake) * (1 + car3MaxBrake) * 10);

				// The price stays visible even after the car is owned; only the buttons change
				// with ownership.
				carPriceDisplayText.text = "" + car3price.ToString("N0");
				if (PlayerPrefs.GetInt("iscar3Purchased", 0) == 1)
				{
					selectButtonUI.isEnabled = true;
					buyButton.SetActive(false);
					speedUpgradeButton.SetActive(true);
					accUpgradeButton.SetActive(true);
					brakeUpgradeButton.SetActive(true);
				}
				else
				{
					speedUpgradeButton.SetActive(false);
					accUpgradeButton.SetActive(false);
					brakeUpgradeButton.SetActive(false);
					buyButton.SetActive(true);
					selectButtonUI.isEnabled = false;
				}


				break;

			case 4:
				// Car 4 writes CarLig 6 and can be unlocked after 10 videos.
				arabaSinifi.text = "CLASS E";
				PlayerPrefs.SetInt("CarLig", 6);
				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);

				if (arabaninSpeedLeveli == 0)
				{
					SpeedPrice.text = "" + car4MidPriceSpeed;

				}
				else if (arabaninSpeedLeveli == 1)
				{
					SpeedPrice.text = "" + car4MaxPriceSpeed;
					car4CurSpeed = car4MidSpeed;
				}
				else if (arabaninSpeedLeveli == 2)
				{
					car4CurSpeed = car4MaxSpeed;
					SpeedPrice.text = "Full";
				}

				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				if (arabaninAccLeveli == 0)
				{
					AccPrice.text = "" + car4MidAccPrice;

				}
				else if (arabaninAccLeveli == 1)
				{
					// At acceleration level 1, car4MaxAccPrice is shown as the next cost.
					AccPrice.text = "" + car4MaxAccPrice;
					car4CurAcc = car4MidAcc;
				}
				else if (arabaninAccLeveli == 2)
				{
					car4CurAcc = car4MaxAcc;
					AccPrice.text = "Full";
				}

				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					BrakePrice.text = "" + car4MidBrakePrice;
				}
				else if (arabaninBrakeLeveli == 1)
				{
					BrakePrice.text = "" + car4MaxBrakePrice;
					car4CurBrake = car4MidBrake;
				}
				else if (arabaninBrakeLeveli == 2)
				{
					car4CurBrake = car4MaxBrake;
					BrakePrice.text = "Full";
				}

				currentSpeedImage.value = ((car4CurSpeed * car4CurSpeed) / (maxSpeed * maxSpeed));
				currentSpeedText.text = "" + (int)((car4CurSpeed * car4CurSpeed)) + "/" + (int)(car4MaxSpeed * car4MaxSpeed);

				currentAccImage.value = (((1 + car4CurAcc) * (1 + car4CurAcc)) / ((maxAcc + 1) * (maxAcc + 1)));
				// Acceleration label example: car4CurAcc 0.2 gives 1.44 × 100 = 144.
				currentAccText.text = "" + (int)((1 + car4CurAcc) * (1 + car4CurAcc) * 100) + "/" + (int)((1 + car4MaxAcc) * (1 + car4MaxAcc) * 100);

				currentBrakeImage.value = (((1 + car4CurBrake) * (1 + car4CurBrake)) / ((maxBrake + 1) * (maxBrake + 1)));
				currentBrakeText.text = "" + (int)((1 + car4CurBrake) * (1 + car4CurBrake) * 10) + "/" + (int)((1 + car4MaxBrake) * (1 + car4MaxBrake) * 10);

				carPriceDisplayText.text = "" + car4price.ToString("N0");
				if (PlayerPrefs.GetInt("iscar4Purchased", 0) == 1)
				{
					selectButtonUI.isEnabled = true;
					buyButton.SetActive(false);
					speedUpgradeButton.SetActive(true);
					accUpgradeButton.SetActive(true);
					brakeUpgradeButton.SetActive(true);
				}
				else
				{
					// This branch sets the buy button before the upgrade buttons; the order makes
					// no visible difference.
					buyButton.SetActive(true);
					speedUpgradeButton.SetActive(false);
					accUpgradeButton.SetActive(false);
					brakeUpgradeButton.SetActive(false);
					selectButtonUI.isEnabled = false;
				}
				break;

			case 5:
				// Car 5 writes CarLig 6, the same as car 4, and can be unlocked after 15 videos.
				arabaSinifi.text = "CLASS E+";
				PlayerPrefs.SetInt("CarLig", 6);
				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);

				if (arabaninSpeedLeveli == 0)
				{
					SpeedPrice.text = "" + car5MidPriceSpeed;

				}
				else if (arabaninSpeedLeveli == 1)
				{
					SpeedPrice.text = "" + car5MaxPriceSpeed;
					car5CurSpeed = car5MidSpeed;
				}
				else if (arabaninSpeedLeveli == 2)
				{
					car5CurSpeed = car5MaxSpeed;
					SpeedPrice.text = "Full";
				}

				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				if (arabaninAccLeveli == 0)
				{
					AccPrice.text = "" + car5MidAccPrice;

				}
				else if (arabaninAccLeveli == 1)
				{
					AccPrice.text = "" + car5MaxAccPrice;
					car5CurAcc = car5MidAcc;
				}
				else if (arabaninAccLeveli == 2)
				{
					car5CurAcc = car5MaxAcc;
					AccPrice.text = "Full";
				}

				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					BrakePrice.text = "" + car5MidBrakePrice;
				}
				else if (arabaninBrakeLeveli == 1)
				{
					BrakePrice.text = "" + car5MaxBrakePrice;
					car5CurBrake = car5MidBrake;
				}
				else if (arabaninBrakeLeveli == 2)
				{
					// Once brake is at level 2 the label reads "Full", and UpgradeBrake ignores
					// further presses for this car.
					car5CurBrake = car5MaxBrake;
					BrakePrice.text = "Full";
				}

				currentSpeedImage.value = ((car5CurSpeed * car5CurSpeed) / (maxSpeed * maxSpeed));
				currentSpeedText.text = "" + (int)((car5CurSpeed * car5CurSpeed)) + "/" + (int)(car5MaxSpeed * car5MaxSpeed);

				currentAccImage.value = (((1 + car5CurAcc) * (1 + car5CurAcc)) / ((maxAcc + 1) * (maxAcc + 1)));
				currentAccText.text = "" + (int)((1 + car5CurAcc) * (1 + car5CurAcc) * 100) + "/" + (int)((1 + car5MaxAcc) * (1 + car5MaxAcc) * 100);

				currentBrakeImage.value = (((1 + car5CurBrake) * (1 + car5CurBrake)) / ((maxBrake + 1) * (maxBrake + 1)));
				// Brake label example: car5CurBrake 0.5 gives 2.25 × 10 = 22.5, which is truncated
				// to 22.
				currentBrakeText.text = "" + (int)((1 + car5CurBrake) * (1 + car5CurBrake) * 10) + "/" + (int)((1 + car5MaxBrake) * (1 + car5MaxBrake) * 10);

				carPriceDisplayText.text = "" + car5price.ToString("N0");
				if (PlayerPrefs.GetInt("iscar5Purchased", 0) == 1)
				{
					selectButtonUI.isEnabled = true;
					buyButton.SetActive(false);
					speedUpgradeButton.SetActive(true);
					accUpgradeButton.SetActive(true);
					brakeUpgradeButton.SetActive(true);
				}
				else
				{
					speedUpgradeButton.SetActive(false);
					accUpgradeButton.SetActive(false);
					brakeUpgradeButton.SetActive(false);
					buyButton.SetActive(true);
					selectButtonUI.isEnabled = false;
				}
				break;

			case 6:
				// Car 6 writes CarLig 5 and can be unlocked after 20 videos.
				arabaSinifi.text = "CLASS D";
				PlayerPrefs.SetInt("CarLig", 5);
				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);

				if (arabaninSpeedLeveli == 0)
				{
					SpeedPrice.text = "" + car6MidPriceSpeed;

				}
				else if (arabaninSpeedLeveli == 1)
				{
					SpeedPrice.text = "" + car6MaxPriceSpeed;
					car6CurSpeed = car6MidSpeed;
				}
				else if (arabaninSpeedLeveli == 2)
				{
					car6CurSpeed = car6MaxSpeed;
					SpeedPrice.text = "Full";
				}

				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				if (arabaninAccLeveli == 0)
				{
					AccPrice.text = "" + car6MidAccPrice;

				}
				else if (arabaninAccLeveli == 1)
				{
					AccPrice.text = "" + car6MaxAccPrice;
					car6CurAcc = car6MidAcc;
				}
				else if (arabaninAccLeveli == 2)
				{
					car6CurAcc = car6MaxAcc;
					AccPrice.text = "Full";
				}

				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					BrakePrice.text = "" + car6MidBrakePrice;
				}
				else if (arabaninBrakeLeveli == 1)
				{
					BrakePrice.text = "" + car6MaxBrakePrice;
					car6CurBrake = car6MidBrake;
				}
				else if (arabaninBrakeLeveli == 2)
				{
					car6CurBrake = car6MaxBrake;
					BrakePrice.text = "Full";
				}

				// Truncation example: car6CurSpeed 123.7 squared is 15301.69, printed as 15301.
				currentSpeedImage.value = ((car6CurSpeed * car6CurSpeed) / (maxSpeed * maxSpeed));
				currentSpeedText.text = "" + (int)((car6CurSpeed * car6CurSpeed)) + "/" + (int)(car6MaxSpeed * car6MaxSpeed);

				currentAccImage.value = (((1 + car6CurAcc) * (1 + car6CurAcc)) / ((maxAcc + 1) * (maxAcc + 1)));
				currentAccText.text = "" + (int)((1 + car6CurAcc) * (1 + car6CurAcc) * 100) + "/" + (int)((1 + car6MaxAcc) * (1 + car6MaxAcc) * 100);

				currentBrakeImage.value = (((1 + car6CurBrake) * (1 + car6CurBrake)) / ((maxBrake + 1) * (maxBrake + 1)));
				currentBrakeText.text = "" + (int)((1 + car6CurBrake) * (1 + car6CurBrake) * 10) + "/" + (int)((1 + car6MaxBrake) * (1 + car6MaxBrake) * 10);

				carPriceDisplayText.text = "" + car6price.ToString("N0");
				if (PlayerPrefs.GetInt("iscar6Purchased", 0) == 1)
				{
					selectButtonUI.isEnabled = true;
					buyButton.SetActive(false);
					speedUpgradeButton.SetActive(true);
					accUpgradeButton.SetActive(true);
					brakeUpgradeButton.SetActive(true);
				}
				else
				{
					speedUpgradeButton.SetActive(false);
					accUpgradeButton.SetActive(false);
					brakeUpgradeButton.SetActive(false);
					buyButton.SetActive(true);
					selectButtonUI.isEnabled = false;
				}
				break;

			case 7:
				// Car 7 writes CarLig 5 and can be unlocked after 25 videos.
				arabaSinifi.text = "CLASS D+";
				PlayerPrefs.SetInt("CarLig", 5);
				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);

				if (arabaninSpeedLeveli == 0)
				{
					SpeedPrice.text = "" + car7MidPriceSpeed;

				}
				else if (arabaninSpeedLeveli == 1)
				{
					SpeedPrice.text = "" + car7MaxPriceSpeed;
					car7CurSpeed = car7MidSpeed;
				}
				else if (arabaninSpeedLeveli == 2)
				{
					car7CurSpeed = car7MaxSpeed;
					SpeedPrice.text = "Full";
				}

				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				if (arabaninAccLeveli == 0)
				{
					AccPrice.text = "" + car7MidAccPrice;

				}
				else if (arabaninAccLeveli == 1)
				{
					AccPrice.text = "" + car7MaxAccPrice;
					car7CurAcc = car7MidAcc;
				}
				else if (arabaninAccLeveli == 2)
				{
					car7CurAcc = car7MaxAcc;
					AccPrice.text = "Full";
				}

				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					BrakePrice.text = "" + car7MidBrakePrice;
				}
				else if (arabaninBrakeLeveli == 1)
				{
					BrakePrice.text = "" + car7MaxBrakePrice;
					car7CurBrake = car7MidBrake;
				}
				else if (arabaninBrakeLeveli == 2)
				{
					car7CurBrake = car7MaxBrake;
					BrakePrice.text = "Full";
				}

				currentSpeedImage.value = ((car7CurSpeed * car7CurSpeed) / (maxSpeed * maxSpeed));
				currentSpeedText.text = "" + (int)((car7CurSpeed * car7CurSpeed)) + "/" + (int)(car7MaxSpeed * car7MaxSpeed);

				currentAccImage.value = (((1 + car7CurAcc) * (1 + car7CurAcc)) / ((maxAcc + 1) * (maxAcc + 1)));
				// With car7CurAcc 1 and car7MaxAcc 1.5, the label reads "400/625".
				currentAccText.text = "" + (int)((1 + car7CurAcc) * (1 + car7CurAcc) * 100) + "/" + (int)((1 + car7MaxAcc) * (1 + car7MaxAcc) * 100);

				currentBrakeImage.value = (((1 + car7CurBrake) * (1 + car7CurBrake)) / ((maxBrake + 1) * (maxBrake + 1)));
				currentBrakeText.text = "" + (int)((1 + car7CurBrake) * (1 + car7CurBrake) * 10) + "/" + (int)((1 + car7MaxBrake) * (1 + car7MaxBrake) * 10);

				carPriceDisplayText.text = "" + car7price.ToString("N0");
				if (PlayerPrefs.GetInt("iscar7Purchased", 0) == 1)
				{
					selectButtonUI.isEnabled = true;
					buyButton.SetActive(false);
					speedUpgradeButton.SetActive(true);
					accUpgradeButton.SetActive(true);
					brakeUpgradeButton.SetActive(true);
				}
				else
				{
					speedUpgradeButton.SetActive(false);
					accUpgradeButton.SetActive(false);
					brakeUpgradeButton.SetActive(false);
					buyButton.SetActive(true);
					selectButtonUI.isEnabled = false;
				}
				break;

			case 8:

				// Car 8 writes CarLig 4 and can be unlocked after 30 videos.
				arabaSinifi.text = "CLASS C";
				PlayerPrefs.SetInt("CarLig", 4);
				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);

				if (arabaninSpeedLeveli == 0)
				{
					SpeedPrice.text = "" + car8MidPriceSpeed;

				}
				else if (arabaninSpeedLeveli == 1)
				{
					SpeedPrice.text = "" + car8MaxPriceSpeed;
					car8CurSpeed = car8MidSpeed;
				}
				else if (arabaninSpeedLeveli == 2)
				{
					car8CurSpeed = car8MaxSpeed;
					SpeedPrice.text = "Full";
				}

				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				if (arabaninAccLeveli == 0)
				{
					AccPrice.text = "" + car8MidAccPrice;

				}
				else if (arabaninAccLeveli == 1)
				{
					AccPrice.text = "" + car8MaxAccPrice;
					car8CurAcc = car8MidAcc;
				}
				else if (arabaninAccLeveli == 2)
				{
					car8CurAcc = car8MaxAcc;
					AccPrice.text = "Full";
				}

				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					BrakePrice.text = "" + car8MidBrakePrice;
				}
				else if (arabaninBrakeLeveli == 1)
				{
					BrakePrice.text = "" + car8MaxBrakePrice;
					car8CurBrake = car8MidBrake;
				}
				else if (arabaninBrakeLeveli == 2)
				{
					car8CurBrake = car8MaxBrake;
					BrakePrice.text = "Full";
				}

				currentSpeedImage.value = ((car8CurSpeed * car8CurSpeed) / (maxSpeed * maxSpeed));
				currentSpeedText.text = "" + (int)((car8CurSpeed * car8CurSpeed)) + "/" + (int)(car8MaxSpeed * car8MaxSpeed);

				currentAccImage.value = (((1 + car8CurAcc) * (1 + car8CurAcc)) / ((maxAcc + 1) * (maxAcc + 1)));
				currentAccText.text = "" + (int)((1 + car8CurAcc) * (1 + car8CurAcc) * 100) + "/" + (int)((1 + car8MaxAcc) * (1 + car8MaxAcc) * 100);

				currentBrakeImage.value = (((1 + car8CurBrake) * (1 + car8CurBrake)) / ((maxBrake + 1) * (maxBrake + 1)));
				currentBrakeText.text = "" + (int)((1 + car8CurBrake) * (1 + car8CurBrake) * 10) + "/" + (int)((1 + car8MaxBrake) * (1 + car8MaxBrake) * 10);

				// A price of 0 prints as "0".
				carPriceDisplayText.text = "" + car8price.ToString("N0");
				if (PlayerPrefs.GetInt("iscar8Purchased", 0) == 1)
				{
					selectButtonUI.isEnabled = true;
					buyButton.SetActive(false);
					speedUpgradeButton.SetActive(true);
					accUpgradeButton.SetActive(true);
					brakeUpgradeButton.SetActive(true);
				}
				else
				{
					speedUpgradeButton.SetActive(false);
					accUpgradeButton.SetActive(false);
					brakeUpgradeButton.SetActive(false);
					buyButton.SetActive(true);
					selectButtonUI.isEnabled = false;
				}
				break;

			case 9:
				// Car 9 writes CarLig 4 and can be unlocked after 35 videos.
				arabaSinifi.text = "CLASS C+";
				PlayerPrefs.SetInt("CarLig", 4);
				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);

				if (arabaninSpeedLeveli == 0)
				{
					SpeedPrice.text = "" + car9MidPriceSpeed;

				}
				else if (arabaninSpeedLeveli == 1)
				{
					SpeedPrice.text = "" + car9MaxPriceSpeed;
					car9CurSpeed = car9MidSpeed;
				}
				else if (arabaninSpeedLeveli == 2)
				{
					car9CurSpeed = car9MaxSpeed;
					SpeedPrice.text = "Full";
				}

				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				if (arabaninAccLeveli == 0)
				{
					AccPrice.text = "" + car9MidAccPrice;

				}
				else if (arabaninAccLeveli == 1)
				{
					AccPrice.text = "" + car9MaxAccPrice;
					car9CurAcc = car9MidAcc;
				}
				else if (arabaninAccLeveli == 2)
				{
					car9CurAcc = car9MaxAcc;
					AccPrice.text = "Full";
				}

				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					BrakePrice.text = "" + car9MidBrakePrice;
				}
				else if (arabaninBrakeLeveli == 1)
				{
					BrakePrice.text = "" + car9MaxBrakePrice;
					car9CurBrake = car9MidBrake;
				}
				else if (arabaninBrakeLeveli == 2)
				{
					car9CurBrake = car9MaxBrake;
					BrakePrice.text = "Full";
				}

				currentSpeedImage.value = ((car9CurSpeed * car9CurSpeed) / (maxSpeed * maxSpeed));
				currentSpeedText.text = "" + (int)((car9CurSpeed * car9CurSpeed)) + "/" + (int)(car9MaxSpeed * car9MaxSpeed);

				currentAccImage.value = (((1 + car9CurAcc) * (1 + car9CurAcc)) / ((maxAcc + 1) * (maxAcc + 1)));
				currentAccText.text = "" + (int)((1 + car9CurAcc) * (1 + car9CurAcc) * 100) + "/" + (int)((1 + car9MaxAcc) * (1 + car9MaxAcc) * 100);

				currentBrakeImage.value = (((1 + car9CurBrake) * (1 + car9CurBrake)) / ((maxBrake + 1) * (maxBrake + 1)));
				currentBrakeText.text = "" + (int)((1 + car9CurBrake) * (1 + car9CurBrake) * 10) + "/" + (int)((1 + car9MaxBrake) * (1 + car9MaxBrake) * 10);

				carPriceDisplayText.text = "" + car9price.ToString("N0");


				// Same owned and locked states as the other cases, set in a different order.
				if (PlayerPrefs.GetInt("iscar9Purchased", 0) == 1)
				{
					speedUpgradeButton.SetActive(true);
					accUpgradeButton.SetActive(true);
					brakeUpgradeButton.SetActive(true);
					selectButtonUI.isEnabled = true;
					buyButton.SetActive(false);

				}
				else
				{
					speedUpgradeButton.SetActive(false);
					accUpgradeButton.SetActive(false);
					brakeUpgradeButton.SetActive(false);
					buyButton.SetActive(true);
					selectButtonUI.isEnabled = false;
				}
				break;

			case 10:
				// Car 10 writes CarLig 3 and can be unlocked after 40 videos.
				arabaSinifi.text = "CLASS B";
				PlayerPrefs.SetInt("CarLig", 3);
				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);

				if (arabaninSpeedLeveli == 0)
				{
					SpeedPrice.text = "" + car10MidPriceSpeed;

				}
				else if (arabaninSpeedLeveli == 1)
				{
					SpeedPrice.text = "" + car10MaxPriceSpeed;
					car10CurSpeed = car10MidSpeed;
				}
				else if (arabaninSpeedLeveli == 2)
				{
					car10CurSpeed = car10MaxSpeed;
					SpeedPrice.text = "Full";
				}

				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				if (arabaninAccLeveli == 0)
				{
					AccPrice.text = "" + car10MidAccPrice;

				}
				else if (arabaninAccLeveli == 1)
				{
					AccPrice.text = "" + car10MaxAccPrice;
					car10CurAcc = car10MidAcc;
				}
				else if (arabaninAccLeveli == 2)
				{
					car10CurAcc = car10MaxAcc;
					AccPrice.text = "Full";
				}

				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					BrakePrice.text = "" + car10MidBrakePrice;
				}
				else if (arabaninBrakeLeveli == 1)
				{
					BrakePrice.text = "" + car10MaxBrakePrice;
					car10CurBrake = car10MidBrake;
				}
				else if (arabaninBrakeLeveli == 2)
				{
					car10CurBrake = car10MaxBrake;
					BrakePrice.text = "Full";
				}

				// The speed bar can exceed 1 when car10CurSpeed is above maxSpeed; the value is
				// passed to the slider unclamped.
				currentSpeedImage.value = ((car10CurSpeed * car10CurSpeed) / (maxSpeed * maxSpeed));
				currentSpeedText.text = "" + (int)((car10CurSpeed * car10CurSpeed)) + "/" + (int)(car10MaxSpeed * car10MaxSpeed);

				currentAccImage.value = (((1 + car10CurAcc) * (1 + car10CurAcc)) / ((maxAcc + 1) * (maxAcc + 1)));
				currentAccText.text = "" + (int)((1 + car10CurAcc) * (1 + car10CurAcc) * 100) + "/" + (int)((1 + car10MaxAcc) * (1 + car10MaxAcc) * 100);

				currentBrakeImage.value = (((1 + car10CurBrake) * (1 + car10CurBrake)) / ((maxBrake + 1) * (maxBrake + 1)));
				currentBrakeText.text = "" + (int)((1 + car10CurBrake) * (1 + car10CurBrake) * 10) + "/" + (int)((1 + car10MaxBrake) * (1 + car10MaxBrake) * 10);

				carPriceDisplayText.text = "" + car10price.ToString("N0");
				if (PlayerPrefs.GetInt("iscar10Purchased", 0) == 1)
				{
					selectButtonUI.isEnabled = true;
					buyButton.SetActive(false);
					speedUpgradeButton.SetActive(true);
					accUpgradeButton.SetActive(true);
					brakeUpgradeButton.SetActive(true);
				}
				else
				{
					speedUpgradeButton.SetActive(false);
					accUpgradeButton.SetActive(false);
					brakeUpgradeButton.SetActive(false);
					buyButton.SetActive(true);
					selectButtonUI.isEnabled = false;
				}
				break;

			case 11:
				// Car 11 writes CarLig 3 and can be unlocked after 45 videos.
				arabaSinifi.text = "CLASS B+";
				PlayerPrefs.SetInt("CarLig", 3);
				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);

				if (arabaninSpeedLeveli == 0)
				{
					SpeedPrice.text = "" + car11MidPriceSpeed;

				}
				else if (arabaninSpeedLeveli == 1)
				{
					SpeedPrice.text = "" + car11MaxPriceSpeed;
					car11CurSpeed = car11MidSpeed;
				}
				else if (arabaninSpeedLeveli == 2)
				{
					car11CurSpeed = car11MaxSpeed;
					SpeedPrice.text = "Full";
				}

				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				if (arabaninAccLeveli == 0)
				{
					AccPrice.text = "" + car11MidAccPrice;

				}
				else if (arabaninAccLeveli == 1)
				{
					AccPrice.text = "" + car11MaxAccPrice;
					car11CurAcc = car11MidAcc;
				}
				else if (arabaninAccLeveli == 2)
				{
					car11CurAcc = car11MaxAcc;
					AccPrice.text = "Full";
				}

				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					BrakePrice.text = "" + car11MidBrakePrice;
				}
				else if (arabaninBrakeLeveli == 1)
				{
					BrakePrice.text = "" + car11MaxBrakePrice;
					car11CurBrake = car11MidBrake;
				}
				else if (arabaninBrakeLeveli == 2)
				{
					car11CurBrake = car11MaxBrake;
					BrakePrice.text = "Full";
				}

				currentSpeedImage.value = ((car11CurSpeed * car11CurSpeed) / (maxSpeed * maxSpeed));
				currentSpeedText.text = "" + (int)((car11CurSpeed * car11CurSpeed)) + "/" + (int)(car11MaxSpeed * car11MaxSpeed);

				currentAccImage.value = (((1 + car11CurAcc) * (1 + car11CurAcc)) / ((maxAcc + 1) * (maxAcc + 1)));
				currentAccText.text = "" + (int)((1 + car11CurAcc) * (1 + car11CurAcc) * 100) + "/" + (int)((1 + car11MaxAcc) * (1 + car11MaxAcc) * 100);

				currentBrakeImage.value = (((1 + car11CurBrake) * (1 + car11CurBrake)) / ((maxBrake + 1) * (maxBrake + 1)));
				currentBrakeText.text = "" + (int)((1 + car11CurBrake) * (1 + car11CurBrake) * 10) + "/" + (int)((1 + car11MaxBrake) * (1 + car11MaxBrake) * 10);

				carPriceDisplayText.text = "" + car11price.ToString("N0");
				if (PlayerPrefs.GetInt("iscar11Purchased", 0) == 1)
				{
					selectButtonUI.isEnabled = true;
					buyButton.SetActive(false);
					speedUpgradeButton.SetActive(true);
					accUpgradeButton.SetActive(true);
					brakeUpgradeButton.SetActive(true);
				}
				else
				{
					speedUpgradeButton.SetActive(false);
					accUpgradeButton.SetActive(false);
					brakeUpgradeButton.SetActive(false);
					buyButton.SetActive(true);
					selectButtonUI.isEnabled = false;
				}
				break;

			case 12:
				// Car 12 writes CarLig 2 and can be unlocked after 50 videos.
				arabaSinifi.text = "CLASS A";
				PlayerPrefs.SetInt("CarLig", 2);
				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);

				if (arabaninSpeedLeveli == 0)
				{
					SpeedPrice.text = "" + car12MidPriceSpeed;

				}
				else if (arabaninSpeedLeveli == 1)
				{
					SpeedPrice.text = "" + car12MaxPriceSpeed;
					car12CurSpeed = car12MidSpeed;
				}
				else if (arabaninSpeedLeveli == 2)
				{
					car12CurSpeed = car12MaxSpeed;
					SpeedPrice.text = "Full";
				}

				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				if (arabaninAccLeveli == 0)
				{
					AccPrice.text = "" + car12MidAccPrice;

				}
				else if (arabaninAccLeveli == 1)
				{
					AccPrice.text = "" + car12MaxAccPrice;
					car12CurAcc = car12MidAcc;
				}
				else if (arabaninAccLeveli == 2)
				{
					car12CurAcc = car12MaxAcc;
					AccPrice.text = "Full";
				}

				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					BrakePrice.text = "" + car12MidBrakePrice;
				}
				else if (arabaninBrakeLeveli == 1)
				{
					BrakePrice.text = "" + car12MaxBrakePrice;
					car12CurBrake = car12MidBrake;
				}
				else if (arabaninBrakeLeveli == 2)
				{
					car12CurBrake = car12MaxBrake;
					BrakePrice.text = "Full";
				}

				currentSpeedImage.value = ((car12CurSpeed * car12CurSpeed) / (maxSpeed * maxSpeed));
				currentSpeedText.text = "" + (int)((car12CurSpeed * car12CurSpeed)) + "/" + (int)(car12MaxSpeed * car12MaxSpeed);

				currentAccImage.value = (((1 + car12CurAcc) * (1 + car12CurAcc)) / ((maxAcc + 1) * (maxAcc + 1)));
				currentAccText.text = "" + (int)((1 + car12CurAcc) * (1 + car12CurAcc) * 100) + "/" + (int)((1 + car12MaxAcc) * (1 + car12MaxAcc) * 100);

				currentBrakeImage.value = (((1 + car12CurBrake) * (1 + car12CurBrake)) / ((maxBrake + 1) * (maxBrake + 1)));
				currentBrakeText.text = "" + (int)((1 + car12CurBrake) * (1 + car12CurBrake) * 10) + "/" + (int)((1 + car12MaxBrake) * (1 + car12MaxBrake) * 10);

				carPriceDisplayText.text = "" + car12price.ToString("N0");
				if (PlayerPrefs.GetInt("iscar12Purchased", 0) == 1)
				{
					selectButtonUI.isEnabled = true;
					buyButton.SetActive(false);
					speedUpgradeButton.SetActive(true);
					accUpgradeButton.SetActive(true);
					brakeUpgradeButton.SetActive(true);
				}
				else
				{
					// When locked, the buy button is shown first and select is disabled before the
					// upgrade buttons are hidden.
					buyButton.SetActive(true);
					selectButtonUI.isEnabled = false;
					speedUpgradeButton.SetActive(false);
					accUpgradeButton.SetActive(false);
					brakeUpgradeButton.SetActive(false);
				}
				break;

			case 13:
				// Car 13 writes CarLig 2 and can be unlocked after 55 videos.
				arabaSinifi.text = "CLASS A+";
				PlayerPrefs.SetInt("CarLig", 2);
				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);

				if (arabaninSpeedLeveli == 0)
				{
					SpeedPrice.text = "" + car13MidPriceSpeed;

				}
				else if (arabaninSpeedLeveli == 1)
				{
					SpeedPrice.text = "" + car13MaxPriceSpeed;
					car13CurSpeed = car13MidSpeed;
				}
				else if (arabaninSpeedLeveli == 2)
				{
					car13CurSpeed = car13MaxSpeed;
					SpeedPrice.text = "Full";
				}

				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				if (arabaninAccLeveli == 0)
				{
					AccPrice.text = "" + car13MidAccPrice;

				}
				else if (arabaninAccLeveli == 1)
				{
					AccPrice.text = "" + car13MaxAccPrice;
					car13CurAcc = car13MidAcc;
				}
				else if (arabaninAccLeveli == 2)
				{
					car13CurAcc = car13MaxAcc;
					AccPrice.text = "Full";
				}

				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					BrakePrice.text = "" + car13MidBrakePrice;
				}
				else if (arabaninBrakeLeveli == 1)
				{
					BrakePrice.text = "" + car13MaxBrakePrice;
					car13CurBrake = car13MidBrake;
				}
				else if (arabaninBrakeLeveli == 2)
				{
					car13CurBrake = car13MaxBrake;
					BrakePrice.text = "Full";
				}

				currentSpeedImage.value = ((car13CurSpeed * car13CurSpeed) / (maxSpeed * maxSpeed));
				currentSpeedText.text = "" + (int)((car13CurSpeed * car13CurSpeed)) + "/" + (int)(car13MaxSpeed * car13MaxSpeed);

				currentAccImage.value = (((1 + car13CurAcc) * (1 + car13CurAcc)) / ((maxAcc + 1) * (maxAcc + 1)));
				currentAccText.text = "" + (int)((1 + car13CurAcc) * (1 + car13CurAcc) * 100) + "/" + (int)((1 + car13MaxAcc) * (1 + car13MaxAcc) * 100);

				currentBrakeImage.value = (((1 + car13CurBrake) * (1 + car13CurBrake)) / ((maxBrake + 1) * (maxBrake + 1)));
				currentBrakeText.text = "" + (int)((1 + car13CurBrake) * (1 + car13CurBrake) * 10) + "/" + (int)((1 + car13MaxBrake) * (1 + car13MaxBrake) * 10);

				carPriceDisplayText.text = "" + car13price.ToString("N0");
				if (PlayerPrefs.GetInt("iscar13Purchased", 0) == 1)
				{
					selectButtonUI.isEnabled = true;
					buyButton.SetActive(false);
					speedUpgradeButton.SetActive(true);
					accUpgradeButton.SetActive(true);
					brakeUpgradeButton.SetActive(true);
				}
				else
				{
					buyButton.SetActive(true);
					selectButtonUI.isEnabled = false;
					speedUpgradeButton.SetActive(false);
					accUpgradeButton.SetActive(false);
					brakeUpgradeButton.SetActive(false);
				}
				break;

			case 14:
				// Car 14 writes CarLig 1, the lowest value written, and can be unlocked after 60
				// videos.
				arabaSinifi.text = "SUPER CLASS VIP";
				PlayerPrefs.SetInt("CarLig", 1);
				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);

				if (arabaninSpeedLeveli == 0)
				{
					SpeedPrice.text = "" + car14MidPriceSpeed;

				}
				else if (arabaninSpeedLeveli == 1)
				{
					SpeedPrice.text = "" + car14MaxPriceSpeed;
					car14CurSpeed = car14MidSpeed;
				}
				else if (arabaninSpeedLeveli == 2)
				{
					car14CurSpeed = car14MaxSpeed;
					SpeedPrice.text = "Full";
				}

				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				if (arabaninAccLeveli == 0)
				{
					AccPrice.text = "" + car14MidAccPrice;

				}
				else if (arabaninAccLeveli == 1)
				{
					AccPrice.text = "" + car14MaxAccPrice;
					car14CurAcc = car14MidAcc;
				}
				else if (arabaninAccLeveli == 2)
				{
					car14CurAcc = car14MaxAcc;
					AccPrice.text = "Full";
				}

				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					BrakePrice.text = "" + car14MidBrakePrice;
				}
				else if (arabaninBrakeLeveli == 1)
				{
					BrakePrice.text = "" + car14MaxBrakePrice;
					car14CurBrake = car14MidBrake;
				}
				else if (arabaninBrakeLeveli == 2)
				{
					car14CurBrake = car14MaxBrake;
					BrakePrice.text = "Full";
				}

				currentSpeedImage.value = ((car14CurSpeed * car14CurSpeed) / (maxSpeed * maxSpeed));
				currentSpeedText.text = "" + (int)((car14CurSpeed * car14CurSpeed)) + "/" + (int)(car14MaxSpeed * car14MaxSpeed);

				currentAccImage.value = (((1 + car14CurAcc) * (1 + car14CurAcc)) / ((maxAcc + 1) * (maxAcc + 1)));
				currentAccText.text = "" + (int)((1 + car14CurAcc) * (1 + car14CurAcc) * 100) + "/" + (int)((1 + car14MaxAcc) * (1 + car14MaxAcc) * 100);

				currentBrakeImage.value = (((1 + car14CurBrake) * (1 + car14CurBrake)) / ((maxBrake + 1) * (maxBrake + 1)));
				currentBrakeText.text = "" + (int)((1 + car14CurBrake) * (1 + car14CurBrake) * 10) + "/" + (int)((1 + car14MaxBrake) * (1 + car14MaxBrake) * 10);

				// The highest car index with a price label here; any later index leaves the
				// previous car's text on screen.
				carPriceDisplayText.text = "" + car14price.ToString("N0");
				if (PlayerPrefs.GetInt("iscar14Purchased", 0) == 1)
				{
					selectButtonUI.isEnabled = true;
					buyButton.SetActive(false);
					speedUpgradeButton.SetActive(true);
					accUpgradeButton.SetActive(true);
					brakeUpgradeButton.SetActive(true);
				}
				else
				{
					speedUpgradeButton.SetActive(false);
					accUpgradeButton.SetActive(false);
					brakeUpgradeButton.SetActive(false);
					buyButton.SetActive(true);
					selectButtonUI.isEnabled = false;
				}

				break;
		}
	}


	/// <summary>
	/// Starts a car purchase for carIndex. With enough coins, it stores the price in
	/// buyPopUP.carCost and opens buyPopUp; otherwise it opens InAPPMenu. Either way the selection
	/// menu is hidden. No coins are taken and no flag is set here, and car 0 has no case, so a buy
	/// request on it does nothing.
	/// </summary>
	void purchasecars()
	{
		switch (carIndex)
		{
			case 1:
				// The test is inclusive: a balance of exactly car1price opens the popup.
				if (TotalCoins.staticInstance.totalCoins >= car1price)
				{
					buyPopUP.carCost = car1price;
					buyPopUp.SetActive(true);
					Carselectionmenu.SetActive(false);

				}
				else
				{
					InAPPMenu.SetActive(true);
					Carselectionmenu.SetActive(false);
				}

				break;
			case 2:
				// Car 2: a balance of 9000 against a car2price of 10000 leads to InAPPMenu.
				if (TotalCoins.staticInstance.totalCoins >= car2price)
				{
					buyPopUP.carCost = car2price;
					buyPopUp.SetActive(true);
					Carselectionmenu.SetActive(false);
				}
				else
				{
					InAPPMenu.SetActive(true);
					Carselectionmenu.SetActive(false);
				}

				break;
			case 3:
				// The purchase flag is not checked here; the buy button that calls this is hidden
				// for owned cars.
				if (TotalCoins.staticInstance.totalCoins >= car3price)
				{
					buyPopUP.carCost = car3price;
					buyPopUp.SetActive(true);
					Carselectionmenu.SetActive(false);
				}
				else
				{
					InAPPMenu.SetActive(true);
					Carselectionmenu.SetActive(false);
				}

				break;
			case 4:
				// buyPopUP.carCost is written before the popup is activated, so the value is in
				// place when the popup becomes active.
				if (TotalCoins.staticInstance.totalCoins >= car4price)
				{
					buyPopUP.carCost = car4price;
					buyPopUp.SetActive(true);
					Carselectionmenu.SetActive(false);
				}
				else
				{
					InAPPMenu.SetActive(true);
					Carselectionmenu.SetActive(false);
				}

				break;
			case 5:
				// Car 5 uses its int price directly, with no truncation step as in the upgrade
				// methods.
				if (TotalCoins.staticInstance.totalCoins >= car5price)
				{
					buyPopUP.carCost = car5price;
					buyPopUp.SetActive(true);
					Carselectionmenu.SetActive(false);
				}
				else
				{
					InAPPMenu.SetActive(true);
					Carselectionmenu.SetActive(false);
				}

				break;
			case 6:
				if (TotalCoins.staticInstance.totalCoins >= car6price)
				{
					buyPopUP.carCost = car6price;
					buyPopUp.SetActive(true);
					Carselectionmenu.SetActive(false);
				}
				else
				{
					InAPPMenu.SetActive(true);
					Carselectionmenu.SetActive(false);
				}
				break;

			case 7:
				// Car 7 follows the same check against car7price.
				if (TotalCoins.staticInstance.totalCoins >= car7price)
				{
					buyPopUP.carCost = car7price;
					buyPopUp.SetActive(true);
					Carselectionmenu.SetActive(false);
				}
				else
				{
					InAPPMenu.SetActive(true);
					Carselectionmenu.SetActive(false);
				}
				break;

			case 8:
				// Car 8: with the menu hidden, ParaYokKapa is the way back from InAPPMenu.
				if (TotalCoins.staticInstance.totalCoins >= car8price)
				{

					buyPopUP.carCost = car8price;
					buyPopUp.SetActive(true);
					Carselectionmenu.SetActive(false);
				}
				else
				{
					InAPPMenu.SetActive(true);
					Carselectionmenu.SetActive(false);

				}
				break;

			case 9:
				if (TotalCoins.staticInstance.totalCoins >= car9price)
				{

					buyPopUP.carCost = car9price;
					buyPopUp.SetActive(true);
					Carselectionmenu.SetActive(false);
				}
				else
				{
					InAPPMenu.SetActive(true);
					Carselectionmenu.SetActive(false);

				}
				break;

			case 10:
				if (TotalCoins.staticInstance.totalCoins >= car10price)
				{

					buyPopUP.carCost = car10price;
					buyPopUp.SetActive(true);
					Carselectionmenu.SetActive(false);
				}
				else
				{
					InAPPMenu.SetActive(true);
					Carselectionmenu.SetActive(false);

				}

				break;
			case 11:
				// Car 11 follows the same check against car11price.
				if (TotalCoins.staticInstance.totalCoins >= car11price)
				{

					buyPopUP.carCost = car11price;
					buyPopUp.SetActive(true);
					Carselectionmenu.SetActive(false);
				}
				else
				{
					InAPPMenu.SetActive(true);
					Carselectionmenu.SetActive(false);

				}
				break;

			case 12:
				if (TotalCoins.staticInstance.totalCoins >= car12price)
				{

					buyPopUP.carCost = car12price;
					buyPopUp.SetActive(true);
					Carselectionmenu.SetActive(false);
				}
				else
				{
					InAPPMenu.SetActive(true);
					Carselectionmenu.SetActive(false);

				}
				break;

			case 13:
				if (TotalCoins.staticInstance.totalCoins >= car13price)
				{

					buyPopUP.carCost = car13price;
					buyPopUp.SetActive(true);
					Carselectionmenu.SetActive(false);
				}
				else
				{
					InAPPMenu.SetActive(true);
					Carselectionmenu.SetActive(false);

				}
				break;

			case 14:
				// Car 14 is the last case; a higher carIndex matches nothing and no menu changes.
				if (TotalCoins.staticInstance.totalCoins >= car14price)
				{

					buyPopUP.carCost = car14price;
					buyPopUp.SetActive(true);
					Carselectionmenu.SetActive(false);
				}
				else
				{
					InAPPMenu.SetActive(true);
					Carselectionmenu.SetActive(false);

				}
				break;
		}

	}

	/// <summary>
	/// Starts a speed upgrade for carIndex. The stored carSpeed level picks the Mid or Max price;
	/// with enough coins, that price goes to buyPopUP.carCost and speedUpdateBuyUp before
	/// buyPopUpSpeed opens, and otherwise InAPPMenu opens. The stored level is not changed here. At
	/// level 2 only the click sound plays.
	/// </summary>
	public void UpgradeSpeed()
	{
		SoundController.Static.PlayClickSound();
		switch (carIndex)
		{
			case 0:
				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);

				if (arabaninSpeedLeveli == 0)
				{
					// The float price is compared with the balance as a float and then truncated
					// for carCost. A price of 1500.9 passes with 1500.9 coins, but carCost
					// receives 1500 while the popup text shows 1500.9.
					if (TotalCoins.staticInstance.totalCoins >= car0MidPriceSpeed)
					{

						buyPopUP.carCost = (int)(car0MidPriceSpeed);
						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car0MidPriceSpeed;
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 1)
				{
					// Level 1 offers the second upgrade at car0MaxPriceSpeed. Here the label is
					// written before carCost, which makes no difference.
					if (TotalCoins.staticInstance.totalCoins >= car0MaxPriceSpeed)
					{

						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car0MaxPriceSpeed;
						buyPopUP.carCost = (int)(car0MaxPriceSpeed);
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);

					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 2)
				{

				}

				break;

			// Car 1 uses the same two steps, car1MidPriceSpeed and then car1MaxPriceSpeed.
			case 1:
				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);

				if (arabaninSpeedLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car1MidPriceSpeed)
					{
						buyPopUP.carCost = (int)(car1MidPriceSpeed);
						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car1MidPriceSpeed;
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);

					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car1MaxPriceSpeed)
					{
						buyPopUP.carCost = (int)(car1MaxPriceSpeed);
						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car1MaxPriceSpeed;
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);

					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 2)
				{

				}

				break;

			// Car 2: with car2MidPriceSpeed 800 and 1000 coins, carCost becomes 800 and the label
			// ends with "Cost:800".
			case 2:
				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);

				if (arabaninSpeedLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car2MidPriceSpeed)
					{
						buyPopUP.carCost = (int)(car2MidPriceSpeed);
						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car2MidPriceSpeed;
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);

					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car2MaxPriceSpeed)
					{
						buyPopUP.carCost = (int)(car2MaxPriceSpeed);
						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car2MaxPriceSpeed;
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);

					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 2)
				{

				}

				break;
			// Car 3: a balance of 799 against a price of 800 opens InAPPMenu instead.
			case 3:
				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);

				if (arabaninSpeedLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car3MidPriceSpeed)
					{
						buyPopUP.carCost = (int)(car3MidPriceSpeed);
						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car3MidPriceSpeed;
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);

					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car3MaxPriceSpeed)
					{
						buyPopUP.carCost = (int)(car3MaxPriceSpeed);
						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car3MaxPriceSpeed;
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);

					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 2)
				{

				}

				break;

			// Car 4 reads "carSpeed4" fresh, so a level saved by the popup is honoured on the next
			// press.
			case 4:

				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);

				if (arabaninSpeedLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car4MidPriceSpeed)
					{
						buyPopUP.carCost = (int)(car4MidPriceSpeed);
						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car4MidPriceSpeed;
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);

					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car4MaxPriceSpeed)
					{
						buyPopUP.carCost = (int)(car4MaxPriceSpeed);
						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car4MaxPriceSpeed;
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);

					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 2)
				{

				}

				break;

			// Car 5 uses car5MidPriceSpeed and then car5MaxPriceSpeed.
			case 5:

				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);

				if (arabaninSpeedLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car5MidPriceSpeed)
					{
						buyPopUP.carCost = (int)(car5MidPriceSpeed);
						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car5MidPriceSpeed;
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);

					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car5MaxPriceSpeed)
					{
						buyPopUP.carCost = (int)(car5MaxPriceSpeed);
						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car5MaxPriceSpeed;
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);

					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 2)
				{

				}

				break;

			case 6:

				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);

				if (arabaninSpeedLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car6MidPriceSpeed)
					{
						buyPopUP.carCost = (int)(car6MidPriceSpeed);
						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car6MidPriceSpeed;
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);

					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car6MaxPriceSpeed)
					{
						buyPopUP.carCost = (int)(car6MaxPriceSpeed);
						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car6MaxPriceSpeed;
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);

					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 2)
				{

				}

				break;

			// Car 7: the popup's label shows the float price with no formatting, so 1250 prints as
			// "1250".
			case 7:

				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);

				if (arabaninSpeedLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car7MidPriceSpeed)
					{
						buyPopUP.carCost = (int)(car7MidPriceSpeed);
						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car7MidPriceSpeed;
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);

					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car7MaxPriceSpeed)
					{
						buyPopUP.carCost = (int)(car7MaxPriceSpeed);
						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car7MaxPriceSpeed;
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);

					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 2)
				{

				}

				break;

			case 8:

				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);

				if (arabaninSpeedLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car8MidPriceSpeed)
					{
						buyPopUP.carCost = (int)(car8MidPriceSpeed);
						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car8MidPriceSpeed;
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);

					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car8MaxPriceSpeed)
					{
						buyPopUP.carCost = (int)(car8MaxPriceSpeed);
						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car8MaxPriceSpeed;
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);

					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 2)
				{

				}

				break;

			// Car 9 uses the same level-based pricing.
			case 9:

				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);

				if (arabaninSpeedLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car9MidPriceSpeed)
					{
						buyPopUP.carCost = (int)(car9MidPriceSpeed);
						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car9MidPriceSpeed;
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);

					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car9MaxPriceSpeed)
					{
						buyPopUP.carCost = (int)(car9MaxPriceSpeed);
						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car9MaxPriceSpeed;
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);

					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 2)
				{

				}

				break;

			case 10:

				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);

				if (arabaninSpeedLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car10MidPriceSpeed)
					{
						buyPopUP.carCost = (int)(car10MidPriceSpeed);
						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car10MidPriceSpeed;
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);

					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car10MaxPriceSpeed)
					{
						buyPopUP.carCost = (int)(car10MaxPriceSpeed);
						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car10MaxPriceSpeed;
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);

					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 2)
				{

				}

				break;

			// Car 11 uses the same level-based pricing with car11MidPriceSpeed and
			// car11MaxPriceSpeed.
			case 11:

				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);

				if (arabaninSpeedLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car11MidPriceSpeed)
					{
						buyPopUP.carCost = (int)(car11MidPriceSpeed);
						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car11MidPriceSpeed;
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);

					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car11MaxPriceSpeed)
					{
						buyPopUP.carCost = (int)(car11MaxPriceSpeed);
						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car11MaxPriceSpeed;
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);

					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 2)
				{

				}
				break;

			case 12:

				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);

				if (arabaninSpeedLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car12MidPriceSpeed)
					{
						buyPopUP.carCost = (int)(car12MidPriceSpeed);
						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car12MidPriceSpeed;
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);

					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car12MaxPriceSpeed)
					{
						buyPopUP.carCost = (int)(car12MaxPriceSpeed);
						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car12MaxPriceSpeed;
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);

					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 2)
				{

				}

				break;

			case 13:

				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);

				if (arabaninSpeedLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car13MidPriceSpeed)
					{
						buyPopUP.carCost = (int)(car13MidPriceSpeed);
						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car13MidPriceSpeed;
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);

					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car13MaxPriceSpeed)
					{
						buyPopUP.carCost = (int)(car13MaxPriceSpeed);
						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car13MaxPriceSpeed;
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);

					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 2)
				{

				}

				break;

			// Car 14 is the last case; an index beyond it falls through with only the click sound.
			case 14:

				arabaninSpeedLeveli = PlayerPrefs.GetInt("carSpeed" + carIndex, 0);

				if (arabaninSpeedLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car14MidPriceSpeed)
					{
						buyPopUP.carCost = (int)(car14MidPriceSpeed);
						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car14MidPriceSpeed;
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);

					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car14MaxPriceSpeed)
					{
						buyPopUP.carCost = (int)(car14MaxPriceSpeed);
						speedUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car14MaxPriceSpeed;
						buyPopUpSpeed.SetActive(true);
						Carselectionmenu.SetActive(false);

					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninSpeedLeveli == 2)
				{

				}

				break;

		}

	}

	/// <summary>
	/// Starts an acceleration upgrade, in the same way as UpgradeSpeed but reading "carAcc{n}" and
	/// using buyPopUpAcc and accUpdateBuyUp. Level 0 asks the Mid price, level 1 the Max price, and
	/// level 2 does nothing.
	/// </summary>
	public void UpgradeAcc()
	{
		SoundController.Static.PlayClickSound();
		switch (carIndex)
		{
			case 0:
				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				if (arabaninAccLeveli == 0)
				{
					// As with speed, the float price is compared with the balance and then
					// truncated for carCost, so 999.5 is sent as 999.
					if (TotalCoins.staticInstance.totalCoins >= car0MidAccPrice)
					{
						buyPopUP.carCost = (int)(car0MidAccPrice);
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car0MidAccPrice;
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 1)
				{
					// Level 1 uses car0MaxAccPrice; the label is written before carCost in this
					// branch only.
					if (TotalCoins.staticInstance.totalCoins >= car0MaxAccPrice)
					{
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car0MaxAccPrice;
						buyPopUP.carCost = (int)(car0MaxAccPrice);
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 2)
				{

				}

				break;
			// Car 1 uses car1MidAccPrice and then car1MaxAccPrice.
			case 1:
				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				if (arabaninAccLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car1MidAccPrice)
					{
						buyPopUP.carCost = (int)(car1MidAccPrice);
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car1MidAccPrice;
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car1MaxAccPrice)
					{
						buyPopUP.carCost = (int)(car1MaxAccPrice);
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car1MaxAccPrice;
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 2)
				{

				}

				break;

			// Car 2: at level 1 with 400 coins and a car2MaxAccPrice of 600, InAPPMenu opens.
			case 2:
				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				if (arabaninAccLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car2MidAccPrice)
					{
						buyPopUP.carCost = (int)(car2MidAccPrice);
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car2MidAccPrice;
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car2MaxAccPrice)
					{
						buyPopUP.carCost = (int)(car2MaxAccPrice);
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car2MaxAccPrice;
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 2)
				{

				}

				break;

			case 3:

				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				if (arabaninAccLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car3MidAccPrice)
					{
						buyPopUP.carCost = (int)(car3MidAccPrice);
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car3MidAccPrice;
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car3MaxAccPrice)
					{
						buyPopUP.carCost = (int)(car3MaxAccPrice);
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car3MaxAccPrice;
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 2)
				{

				}


				break;

			// Car 4 reads "carAcc4"; the level is only changed outside this method.
			case 4:
				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				if (arabaninAccLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car4MidAccPrice)
					{
						buyPopUP.carCost = (int)(car4MidAccPrice);
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car4MidAccPrice;
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car4MaxAccPrice)
					{
						buyPopUP.carCost = (int)(car4MaxAccPrice);
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car4MaxAccPrice;
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 2)
				{

				}

				break;

			case 5:
				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				if (arabaninAccLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car5MidAccPrice)
					{
						buyPopUP.carCost = (int)(car5MidAccPrice);
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car5MidAccPrice;
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car5MaxAccPrice)
					{
						buyPopUP.carCost = (int)(car5MaxAccPrice);
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car5MaxAccPrice;
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 2)
				{

				}

				break;

			case 6:

				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				if (arabaninAccLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car6MidAccPrice)
					{
						buyPopUP.carCost = (int)(car6MidAccPrice);
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car6MidAccPrice;
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car6MaxAccPrice)
					{
						buyPopUP.carCost = (int)(car6MaxAccPrice);
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car6MaxAccPrice;
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 2)
				{

				}


				break;

			// Car 7 uses the same two-step acceleration pricing.
			case 7:

				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				if (arabaninAccLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car7MidAccPrice)
					{
						buyPopUP.carCost = (int)(car7MidAccPrice);
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car7MidAccPrice;
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car7MaxAccPrice)
					{
						buyPopUP.carCost = (int)(car7MaxAccPrice);
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car7MaxAccPrice;
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 2)
				{

				}

				break;

			case 8:

				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				if (arabaninAccLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car8MidAccPrice)
					{
						buyPopUP.carCost = (int)(car8MidAccPrice);
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car8MidAccPrice;
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car8MaxAccPrice)
					{
						buyPopUP.carCost = (int)(car8MaxAccPrice);
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car8MaxAccPrice;
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 2)
				{

				}

				break;

			case 9:

				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				if (arabaninAccLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car9MidAccPrice)
					{
						buyPopUP.carCost = (int)(car9MidAccPrice);
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car9MidAccPrice;
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car9MaxAccPrice)
					{
						buyPopUP.carCost = (int)(car9MaxAccPrice);
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car9MaxAccPrice;
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 2)
				{

				}

				break;

			// Car 10: with enough coins, the selection menu is hidden and buyPopUpAcc shown in a
			// single call.
			case 10:

				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				if (arabaninAccLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car10MidAccPrice)
					{
						buyPopUP.carCost = (int)(car10MidAccPrice);
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car10MidAccPrice;
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car10MaxAccPrice)
					{
						buyPopUP.carCost = (int)(car10MaxAccPrice);
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car10MaxAccPrice;
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 2)
				{

				}

				break;

			case 11:

				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				if (arabaninAccLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car11MidAccPrice)
					{
						buyPopUP.carCost = (int)(car11MidAccPrice);
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car11MidAccPrice;
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car11MaxAccPrice)
					{
						buyPopUP.carCost = (int)(car11MaxAccPrice);
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car11MaxAccPrice;
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 2)
				{

				}

				break;

			case 12:

				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				if (arabaninAccLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car12MidAccPrice)
					{
						buyPopUP.carCost = (int)(car12MidAccPrice);
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car12MidAccPrice;
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car12MaxAccPrice)
					{
						buyPopUP.carCost = (int)(car12MaxAccPrice);
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car12MaxAccPrice;
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 2)
				{

				}

				break;

			case 13:

				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				if (arabaninAccLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car13MidAccPrice)
					{
						buyPopUP.carCost = (int)(car13MidAccPrice);
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car13MidAccPrice;
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car13MaxAccPrice)
					{
						buyPopUP.carCost = (int)(car13MaxAccPrice);
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car13MaxAccPrice;
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 2)
				{

				}

				break;

			// Car 14 is the last acceleration case.
			case 14:

				arabaninAccLeveli = PlayerPrefs.GetInt("carAcc" + carIndex, 0);

				if (arabaninAccLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car14MidAccPrice)
					{
						buyPopUP.carCost = (int)(car14MidAccPrice);
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car14MidAccPrice;
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car14MaxAccPrice)
					{
						buyPopUP.carCost = (int)(car14MaxAccPrice);
						accUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car14MaxAccPrice;
						buyPopUpAcc.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninAccLeveli == 2)
				{

				}

				break;

		}
	}

	/// <summary>
	/// Starts a brake upgrade, in the same way as UpgradeSpeed but reading "carBrake{n}" and using
	/// buyPopUpBrake and brakeUpdateBuyUp. Level 0 asks the Mid price, level 1 the Max price, and
	/// level 2 does nothing.
	/// </summary>
	public void UpgradeBrake()
	{
		SoundController.Static.PlayClickSound();
		switch (carIndex)
		{
			case 0:
				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					// The comparison is inclusive: a balance equal to car0MidBrakePrice opens the
					// popup.
					if (TotalCoins.staticInstance.totalCoins >= car0MidBrakePrice)
					{
						buyPopUP.carCost = (int)(car0MidBrakePrice);
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car0MidBrakePrice;
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 1)
				{
					// Level 1 uses car0MaxBrakePrice; the label is written before carCost in this
					// branch.
					if (TotalCoins.staticInstance.totalCoins >= car0MaxBrakePrice)
					{
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car0MaxBrakePrice;
						buyPopUP.carCost = (int)(car0MaxBrakePrice);
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 2)
				{

				}

				break;

			// Car 1 uses car1MidBrakePrice and then car1MaxBrakePrice.
			case 1:
				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car1MidBrakePrice)
					{
						buyPopUP.carCost = (int)(car1MidBrakePrice);
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car1MidBrakePrice;
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car1MaxBrakePrice)
					{
						buyPopUP.carCost = (int)(car1MaxBrakePrice);
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car1MaxBrakePrice;
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 2)
				{

				}

				break;

			case 2:
				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car2MidBrakePrice)
					{
						buyPopUP.carCost = (int)(car2MidBrakePrice);
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car2MidBrakePrice;
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car2MaxBrakePrice)
					{
						buyPopUP.carCost = (int)(car2MaxBrakePrice);
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car2MaxBrakePrice;
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 2)
				{

				}

				break;

			// Car 3: with car3MidBrakePrice 700.8, carCost receives 700.
			case 3:
				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car3MidBrakePrice)
					{
						buyPopUP.carCost = (int)(car3MidBrakePrice);
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car3MidBrakePrice;
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car3MaxBrakePrice)
					{
						buyPopUP.carCost = (int)(car3MaxBrakePrice);
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car3MaxBrakePrice;
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 2)
				{

				}

				break;

			case 4:
				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car4MidBrakePrice)
					{
						buyPopUP.carCost = (int)(car4MidBrakePrice);
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car4MidBrakePrice;
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car4MaxBrakePrice)
					{
						buyPopUP.carCost = (int)(car4MaxBrakePrice);
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car4MaxBrakePrice;
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 2)
				{

				}

				break;

			case 5:

				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car5MidBrakePrice)
					{
						buyPopUP.carCost = (int)(car5MidBrakePrice);
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car5MidBrakePrice;
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car5MaxBrakePrice)
					{
						buyPopUP.carCost = (int)(car5MaxBrakePrice);
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car5MaxBrakePrice;
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 2)
				{

				}

				break;

			// Car 6 uses the same two-step brake pricing.
			case 6:

				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car6MidBrakePrice)
					{
						buyPopUP.carCost = (int)(car6MidBrakePrice);
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car6MidBrakePrice;
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car6MaxBrakePrice)
					{
						buyPopUP.carCost = (int)(car6MaxBrakePrice);
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car6MaxBrakePrice;
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 2)
				{

				}

				break;

			case 7:

				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car7MidBrakePrice)
					{
						buyPopUP.carCost = (int)(car7MidBrakePrice);
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car7MidBrakePrice;
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car7MaxBrakePrice)
					{
						buyPopUP.carCost = (int)(car7MaxBrakePrice);
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car7MaxBrakePrice;
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 2)
				{

				}

				break;

			case 8:

				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car8MidBrakePrice)
					{
						buyPopUP.carCost = (int)(car8MidBrakePrice);
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car8MidBrakePrice;
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car8MaxBrakePrice)
					{
						buyPopUP.carCost = (int)(car8MaxBrakePrice);
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car8MaxBrakePrice;
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 2)
				{

				}

				break;

			case 9:

				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car9MidBrakePrice)
					{
						buyPopUP.carCost = (int)(car9MidBrakePrice);
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car9MidBrakePrice;
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car9MaxBrakePrice)
					{
						buyPopUP.carCost = (int)(car9MaxBrakePrice);
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car9MaxBrakePrice;
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 2)
				{

				}

				break;

			// Car 10 reads "carBrake10"; a missing key means level 0.
			case 10:

				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car10MidBrakePrice)
					{
						buyPopUP.carCost = (int)(car10MidBrakePrice);
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car10MidBrakePrice;
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car10MaxBrakePrice)
					{
						buyPopUP.carCost = (int)(car10MaxBrakePrice);
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car10MaxBrakePrice;
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 2)
				{

				}

				break;

			case 11:

				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car11MidBrakePrice)
					{
						buyPopUP.carCost = (int)(car11MidBrakePrice);
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car11MidBrakePrice;
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car11MaxBrakePrice)
					{
						buyPopUP.carCost = (int)(car11MaxBrakePrice);
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car11MaxBrakePrice;
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 2)
				{

				}

				break;

			case 12:

				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car12MidBrakePrice)
					{
						buyPopUP.carCost = (int)(car12MidBrakePrice);
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car12MidBrakePrice;
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car12MaxBrakePrice)
					{
						buyPopUP.carCost = (int)(car12MaxBrakePrice);
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car12MaxBrakePrice;
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 2)
				{

				}

				break;

			case 13:

				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car13MidBrakePrice)
					{
						buyPopUP.carCost = (int)(car13MidBrakePrice);
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car13MidBrakePrice;
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car13MaxBrakePrice)
					{
						buyPopUP.carCost = (int)(car13MaxBrakePrice);
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car13MaxBrakePrice;
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 2)
				{

				}

				break;

			// Car 14 is the last brake case.
			case 14:

				arabaninBrakeLeveli = PlayerPrefs.GetInt("carBrake" + carIndex, 0);

				if (arabaninBrakeLeveli == 0)
				{
					if (TotalCoins.staticInstance.totalCoins >= car14MidBrakePrice)
					{
						buyPopUP.carCost = (int)(car14MidBrakePrice);
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car14MidBrakePrice;
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{
						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 1)
				{
					if (TotalCoins.staticInstance.totalCoins >= car14MaxBrakePrice)
					{
						buyPopUP.carCost = (int)(car14MaxBrakePrice);
						brakeUpdateBuyUp.text = "Are you sure to Upgrade ? \n Cost:" + car14MaxBrakePrice;
						buyPopUpBrake.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
					else
					{

						InAPPMenu.SetActive(true);
						Carselectionmenu.SetActive(false);
					}
				}
				else if (arabaninBrakeLeveli == 2)
				{

				}

				break;
		}
	}

	/// <summary>
	/// Closes the in-app menu that opens when coins are short and returns to the selection menu;
	/// the stats redraw on the next Update.
	/// </summary>
	public void ParaYokKapa()
	{
		SoundController.Static.PlayClickSound();
		InAPPMenu.SetActive(false);
		Carselectionmenu.SetActive(true);
	}


}
