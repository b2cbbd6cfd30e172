using System.Collections;
using AudienceNetwork;
using UnityEngine;

public class FbStartApp : MonoBehaviour
{
    private InterstitialAd interstitialAd;
    private bool isLoaded;
    private bool goster;
    /// <summary>
    /// Counts down in 0.1 s steps, and ShowInterstitial resets it to 60, so at least about 60
    /// seconds pass between two shown ads.
    /// </summary>
    float reklamSayac = 60; //Reklamlar arasında en Az 60 saniye geçmesini sağlar 

    // Use this for initialization
    void Awake()
    {
        // Kept across scene loads so the countdown and the loaded ad survive menu and race
        // changes.
        DontDestroyOnLoad(gameObject);
    }

    private void Start()
    {
        StartCoroutine(ReklamSayac());
        LoadInterstitial();
    }
    public void LoadInterstitial()
    {
        // Create the interstitial unit with a placement ID (generate your own on the Facebook app settings).
        // Use different ID for each ad placement in your app.
        InterstitialAd interstitialAd = new InterstitialAd("YOUR_INTERSTITIAL_PLACEMENT_ID");
        // Set the delegates
        this.interstitialAd = interstitialAd;
        this.interstitialAd.Register(gameObject);
        this.interstitialAd.InterstitialAdDidLoad = delegate ()
        {
            Debug.Log("Interstitial ad loaded.");
            this.isLoaded = true;
        };
        interstitialAd.InterstitialAdDidFailWithError = (string error) =>
        {
            Debug.Log("Interstitial ad failed to load with error: " + error);
        };
        interstitialAd.InterstitialAdWillLogImpression = delegate ()
        {
            Debug.Log("Interstitial ad logged impression.");
        };
        interstitialAd.InterstitialAdDidClick = delegate ()
        {
            Debug.Log("Interstitial ad clicked.");
        };
        // Once closed, the shown ad is released; the field already holds the next one.
        interstitialAd.InterstitialAdDidClose = delegate ()
        {
            interstitialAd.Dispose();
        };
        // Initiate the request to load the ad.
        this.interstitialAd.LoadAd();
    }

    /// <summary>
    /// Each pass starts the next one, so this ticks every 0.1 s for as long as the object lives.
    /// Once the count drops below zero, showing is allowed.
    /// </summary>
    IEnumerator ReklamSayac()
    {
        reklamSayac -= .1f;

        yield return new WaitForSeconds(.1f);

        if (reklamSayac < 0)
        {
            goster = true;
        }
        StartCoroutine(ReklamSayac());
    }

    /// <summary>
    /// Does nothing unless the 60 second gap has passed and an ad has loaded. After showing, the
    /// next ad is requested at once so one is ready later.
    /// </summary>
    public void ShowInterstitial()
    {
        // Show the ad when it's doneloading.
        if (goster && isLoaded)
        {
            interstitialAd.Show();
            isLoaded = false;
            LoadInterstitial();
            goster = false;
            reklamSayac = 60;
        }
    }

    void OnDestroy()
    {
        if (this.interstitialAd != null)
        {
            this.interstitialAd.Dispose();
        }

        Debug.Log("InterstitialAdTest was destroyed!");
    }

    public void NextScene()
    {
    }
}
