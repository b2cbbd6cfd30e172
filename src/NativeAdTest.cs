/*
 * Drives an Audience Network native ad shown on this panel. Awake publishes Static, keeps the
 * object across scenes, starts a polling coroutine, registers the object and button for
 * impressions, and requests an ad. The load callback fills the text fields and sets
 * reklamYuklendi. The polling loop and the public methods show or hide all children plus
 * panelImage. Showing also needs CanvasNative's canvasGosterme flag and asks CanvasNative to move
 * the panel to the menu or game-over spot.
 */
using System.Collections;
using AudienceNetwork;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

[RequireComponent(typeof(RectTransform), typeof(CanvasRenderer))]
public class NativeAdTest : MonoBehaviour
{
    public static NativeAdTest Static;

    private NativeAd nativeAd;

    // Required UI Elements
    public Image panelImage;

    [Header("Text:")]
    public Text title;
    public Text socialContext;

    [Header("Images:")]
    public Image coverImage;
    public Image iconImage;

    [Header("Buttons:")]
    public Text callToAction;
    public Button callToActionButton;
    bool reklamYuklendi;

    private void Awake()
    {
        Static = this;
        DontDestroyOnLoad(gameObject);

        // StartCoroutine runs the first pass at once, inside this Awake, so CanvasNative.Static
        // must already be set.
        StartCoroutine(ReklamAcKapaKontrol());

        // Create a native ad by placement ID (generate your own on the Facebook app settings).
        // Use different ID for each ad placement in your app.
        NativeAd nativeAd = new NativeAd("YOUR_NATIVE_PLACEMENT_ID");
        this.nativeAd = nativeAd;
        this.nativeAd.RegisterGameObjectForImpression(this.gameObject, new Button[] { callToActionButton });
        this.nativeAd.NativeAdDidLoad = delegate ()
        {
            Debug.Log("Native ad loaded.");

            // Load the Native Ad Icon Image
            Debug.Log("Loading images...");
            // OnGUI copies nativeAd's sprites into the Image components on every GUI event, so the
            // pictures appear once these coroutines finish.
            StartCoroutine(nativeAd.LoadIconImage(nativeAd.IconImageURL));
            StartCoroutine(nativeAd.LoadCoverImage(nativeAd.CoverImageURL));
            Debug.Log("Images loaded."); // Remove if loading image(s) takes up time

            // Populate those UI elements.
            title.text = nativeAd.Title;
            socialContext.text = nativeAd.SocialContext;
            callToAction.text = nativeAd.CallToAction;
            reklamYuklendi = true;
        };
        nativeAd.NativeAdDidFailWithError = (string error) =>
        {
            Debug.Log("Native ad failed to load with error: " + error);
            ReklamiKapa();
        };
        nativeAd.NativeAdWillLogImpression = delegate ()
        {
            Debug.Log("Native ad logged impression.");
        };
        nativeAd.NativeAdDidClick = delegate ()
        {
            Debug.Log("Native ad clicked.");
            ReklamiKapa();
        };
        // Initiate a request to load an ad.
        nativeAd.LoadAd();
    }

    IEnumerator ReklamAcKapaKontrol()
    {
        // In build index 1 the ad is shown at the menu spot if allowed. Whenever canvasGosterme is
        // false, or in build index 0, it is hidden.
        if (SceneManager.GetActiveScene().buildIndex == 1 && CanvasNative.Static.canvasGosterme)
        {
            ReklamiGoster();
        }
        if (!CanvasNative.Static.canvasGosterme)
        {
            ReklamiKapa();
        }

        if (SceneManager.GetActiveScene().buildIndex == 0)
        {
            ReklamiKapa();
        }

        yield return new WaitForSeconds(.1f);

        // Each pass starts a fresh instance of itself, so checks repeat about ten times a second
        // until the object is destroyed or deactivated.
        StartCoroutine(ReklamAcKapaKontrol());
    }

    public void ReklamiGoster()
    {
        // Update the Canvas
        if (reklamYuklendi && CanvasNative.Static.canvasGosterme)
        {
            // Reactivates every direct child. ReklamiKapa undoes this and also disables
            // panelImage.
            for (int i = 0; i < transform.childCount; i++)
            {
                transform.GetChild(i).gameObject.SetActive(true);
            }
            panelImage.enabled = true;
            CanvasNative.Static.ReklamYeriMenu();
        }
    }

    public void ReklamiGosterGameOver()
    {
        // Update the Canvas
        if (reklamYuklendi && CanvasNative.Static.canvasGosterme)
        {
            for (int i = 0; i < transform.childCount; i++)
            {
                transform.GetChild(i).gameObject.SetActive(true);
            }
            panelImage.enabled = true;
            CanvasNative.Static.ReklamYeriGameOver();
        }
    }

    public void ReklamiKapa()
    {
        for (int i = 0; i < transform.childCount; i++)
        {
            transform.GetChild(i).gameObject.SetActive(false);
        }
        panelImage.enabled = false;
    }

    void OnGUI()
    {
        this.coverImage.sprite = nativeAd.CoverImage;
        this.iconImage.sprite = nativeAd.IconImage;
    }

    void OnDestroy()
    {
        if (nativeAd)
        {
            nativeAd.Dispose();
        }
    }

    /// <summary>
    /// Clears reklamYuklendi and destroys this object, and OnDestroy then disposes the current ad.
    /// CanvasNative has already spawned a new panel copy in overlay mode.
    /// </summary>
    public void ReklamiYenile()
    {
        CanvasNative.Static.ReklamiYenile();
        reklamYuklendi = false;
        Destroy(gameObject);
    }
    void YeniReklamOlustur()
    {
    }
}
