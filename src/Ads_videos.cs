/*
 * Shows a rewarded video ad on request, trying AdMob first and falling back to the Unity Ads
 * "rewardedVideo" placement. Each request method first stores which reward is wanted in the
 * "Video_Options" preference. Whichever network's completion callback fires later reads that value
 * back: 1 adds 100 to "TotalCoins", and 2 sets GUIManager.continue_checkpoint. Start registers the
 * AdMob handler and initializes Unity Ads, and OnDestroy unregisters the handler.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using StartApp;
public class Ads_videos : MonoBehaviour
{
	public bool adBool = true;
	// Use this for initialization

    void Start() {
		admob.Admob.Instance ().loadRewardedVideo ("ca-app-pub-0000000000000000/0000000000");
		admob.Admob.Instance ().rewardedVideoEventHandler += onRewardedVideoEvent;

		Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
	}
	// Update is called once per frame
	void Update()
	{

    }
	public void free_video_1_dekho()
	{
		
		// The choice is saved before showing because the reward is granted later in a callback,
		// which reads it back instead of receiving it.
		PlayerPrefs.SetInt ("Video_Options", 1);
		adBool = true;
		if (adBool)
		{
			if (admob.Admob.Instance().isRewardedVideoReady()) {
				admob.Admob.Instance().showRewardedVideo();
				// Clearing adBool after a show keeps this call from also starting a Unity Ads
				// video.
				adBool = false;
			} else if (Advertisement.IsReady("rewardedVideo")) {
				var options = new ShowOptions { resultCallback = HandleShowResult };
				Advertisement.Show("rewardedVideo", options);
				adBool=false;
			}
		}
		
	}
	public void free_video_2_dekho()
	{
		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			admob.Admob.Instance ().removeNativeBanner ("gameplaynew");
		}
		PlayerPrefs.SetInt ("Video_Options", 2);

		adBool = true;
		// Once an ad starts, adBool is false and the remaining passes do nothing. If neither
		// network is ready, no ad is shown.
		for (int e = 0; e < 3; e++) {
			if (adBool) {
				if (admob.Admob.Instance ().isRewardedVideoReady ()) {
					admob.Admob.Instance ().showRewardedVideo ();
					adBool = false;
				} else if (Advertisement.IsReady ("rewardedVideo")) {

					var options = new ShowOptions { resultCallback = HandleShowResult };
					Advertisement.Show ("rewardedVideo", options);

					adBool = false;
				}
			}
		}
	}
	void OnDestroy() {
		admob.Admob.Instance ().rewardedVideoEventHandler -= onRewardedVideoEvent;
	}
	void onRewardedVideoEvent( string eventName ,string msg ){
		// Only the onRewarded event grants a reward, and other events are only logged. Example:
		// with Video_Options at 1 and 250 stored coins, the total becomes 350.
		if (eventName == admob.AdmobEvent.onRewarded) {
			if(PlayerPrefs.GetInt ("Video_Options")==1)
			{
				PlayerPrefs.SetInt("TotalCoins",(PlayerPrefs.GetInt("TotalCoins")+100) );
			}
			else if(PlayerPrefs.GetInt ("Video_Options")==2)
			{
				if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
					admob.Admob.Instance ().removeNativeBanner ("gameplaynew");
				}

				 GUIManager.continue_checkpoint=true;

			}
			else{
				
			}
			
			// Loading again after a reward prepares the next AdMob video for the readiness check
			// on the next request.
			admob.Admob.Instance ().loadRewardedVideo("ca-app-pub-0000000000000000/0000000000");
		}
		
		Debug.Log( "handler onRewardedVideoEvent---" + eventName + "   " + msg );
	}
	void HandleShowResult(ShowResult result)
	{
		// Only Finished grants a reward, using the same Video_Options rule as the AdMob handler.
		// Skipped or failed shows give nothing.
		switch (result) {
		case ShowResult.Finished:
			Debug.Log ("The ad was successfully shown.");
			if(PlayerPrefs.GetInt ("Video_Options")==1)
			{
				PlayerPrefs.SetInt("TotalCoins",(PlayerPrefs.GetInt("TotalCoins")+100) );
			}
			else if(PlayerPrefs.GetInt ("Video_Options")==2)
			{
				 GUIManager.continue_checkpoint=true;
			}
			break;
		case ShowResult.Skipped:

			Debug.Log ("The ad was skipped before reaching the end.");
			break;
		case ShowResult.Failed:

			Debug.LogError ("The ad failed to be shown.");
			break;
		}
	}
	
	
	
	//StartAppWrapper
	public class VideoListenerImplementation : StartAppWrapper.VideoListener {
		
		public void onVideoCompleted()
		{
			
		}
		
	}
	

}
