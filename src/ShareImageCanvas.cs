/*
 * Captures the rendered screen as a PNG in the app's persistent data folder. Outside the editor,
 * it passes the file to Android's share chooser through an ACTION_SEND intent. ButtonShare starts
 * a capture only when none is running. ScreenShotAl plays a camera sound and shows menuBanner
 * first, so the banner appears in the capture, and the coroutine hides the banner again at the
 * end.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections;

public class ShareImageCanvas : MonoBehaviour {


	//skor ekraninda paylasim yapabilmek icin
	bool isProcessing;

	public string mensaje;

	public GameObject menuBanner; //paylasimda ustte oyun logosunu cikartmak icin
	



	void Start(){
		menuBanner.SetActive (false);
	}



	public void ButtonShare() 
	{
		// isProcessing stays true from the start to the end of a capture, so this button cannot
		// start a second share while one is still running.
		if(!isProcessing){
			StartCoroutine( ShareScreenshot() );
		}
	}

	public void ScreenShotAl(){
		SoundController.Static.PlayCamera ();
		menuBanner.SetActive (true);
		StartCoroutine (ShareScreenshot ());

	}


	public IEnumerator ShareScreenshot()  
	{
		isProcessing = true;

		// Waiting for the end of the frame lets rendering finish, so ReadPixels reads the complete
		// frame, including a banner that was just shown.
		yield return new WaitForEndOfFrame();


		Texture2D screenTexture = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, true);

		//Create a Texture2D with the size of the rendered image on the screen.
		screenTexture.ReadPixels( new Rect(0, 0, Screen.width, Screen.height), 0, 0 );
		screenTexture.Apply();

		byte[] dataToSave = screenTexture.EncodeToPNG();
		Destroy(screenTexture);
		// The file name uses a timestamp down to the second, so a later capture overwrites an
		// earlier one only if both happen in the same second.
		string destination = Path.Combine(Application.persistentDataPath, System.DateTime.Now.ToString("yyyy-MM-dd-HHmmss") + ".png");
		File.WriteAllBytes(destination, dataToSave);

		if(!Application.isEditor){

			AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
			AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");

			intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));

			AndroidJavaClass uriClass = new AndroidJavaClass("android.net.Uri");

			AndroidJavaObject uriObject = uriClass.CallStatic<AndroidJavaObject>("parse", "file://"+destination);

			intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_STREAM"), uriObject);


			// The later setType call replaces this one, so the intent is sent with the type
			// image/png.
			intentObject.Call<AndroidJavaObject>("setType", "text/plain");
			intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), "https://play.google.com/store/apps/details?id=com.evtenix.racingleague");
			intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), "Car Racing Online TRAFFIC");
			intentObject.Call<AndroidJavaObject>("setType", "image/png");


			// startActivity is called on Unity's current activity, which is read from UnityPlayer.
			AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");

			currentActivity.Call ("startActivity", intentObject);
		}

		isProcessing = false;
		menuBanner.SetActive (false);
	}
}
