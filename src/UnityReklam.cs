/*
 * Unity Ads helper that survives scene loads, initializes the ads service and keeps two readiness
 * flags for other scripts to read. While an ad is ready, Update counts down a 10 s timer for
 * yuklediHazir and a 60 s timer for interstialYuklediHazir. Whenever no ad is ready, both timers
 * reset. The Show methods reset the matching timer in their callbacks, so the flag drops until its
 * timer runs out again.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class UnityReklam : MonoBehaviour {
	

	public bool yuklediHazir=false;
	public bool interstialYuklediHazir=false;
	

	public float bekleme = 10f;

	float beklemeInsterstial = 60f;

	// Use this for initialization
	void Awake () {

		DontDestroyOnLoad (transform.gameObject);

		if (Advertisement.isSupported)
		{
			Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID",false);
		}
		else
		{
			print("Platform not supported");
		}
		
	}

	void Start () {

		// Both saved keys are set to 0 each time this object starts.
		PlayerPrefs.SetInt ("FromNext", 0);
		PlayerPrefs.SetInt ("ServisSordu", 0);
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (Advertisement.IsReady ()) 
		{
			// For example, if ads are ready from launch, yuklediHazir becomes true after about 10
			// s and interstialYuklediHazir after about 60 s.
			bekleme = bekleme - 1 * Time.deltaTime;

			beklemeInsterstial = beklemeInsterstial - 1 * Time.deltaTime;
		}
		else
		{

			beklemeInsterstial=60f;
			bekleme=10f;
		}


		if (Advertisement.IsReady () && beklemeInsterstial < 0f) {
			
			interstialYuklediHazir = true;
		} 
		else 
		{
			interstialYuklediHazir = false;
		}

		
		if (Advertisement.IsReady () && bekleme < 0f) {
			
			yuklediHazir = true;
		} 
		else 
		{
			yuklediHazir = false;
		}




	
	}





	public void VideoReklamiGosterRevive() 
	{
		if (Advertisement.IsReady ()) 
		{
			var options = new ShowOptions { resultCallback = result => {

				// Reloads the current scene when the ad ends, whatever its result.
				Application.LoadLevel (Application.loadedLevel);
				bekleme = 10f;

			}};
			
			Advertisement.Show (null,options);
		}
	}

	public void VideoCar() 
	{
		if (Advertisement.IsReady ("rewardedVideoZone")) 
		{
			Advertisement.Show ("rewardedVideoZone",new ShowOptions { resultCallback = result => {
				
				bekleme = 10f;
				
			}});
		}
	}
	
	public void VideoReklamiGosterMoney() 
	{
		if (Advertisement.IsReady ("rewardedVideoZone")) 
		{
			
			Advertisement.Show ("rewardedVideoZone",new ShowOptions { resultCallback = result => {

				// Adds 10000 coins only for a video watched to the end.
				if (result == ShowResult.Finished)
					TotalCoins.staticInstance.AddCoins(10000);
				// bekleme is reset whether or not the video finished.
				bekleme = 10f;

			}});
		}
	}



	public void VideoMultiSon() 
	{
		if (Advertisement.IsReady ("rewardedVideoZone")) 
		{
			
			Advertisement.Show ("rewardedVideoZone",new ShowOptions { resultCallback = result => {

                bekleme = 10f;

			}});
		}
	}

	public void OyunSonuVideo() 
	{
		if (Advertisement.IsReady ("videoInterstitial")) 
		{
			
			Advertisement.Show ("videoInterstitial",new ShowOptions { resultCallback = result => {
				
				// Only the interstitial timer is reset here, so interstialYuklediHazir stays false
				// for about another 60 s.
				beklemeInsterstial = 60f;
				
			}});
		}
	}
}
