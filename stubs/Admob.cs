// Stand-in for the AdMob plugin: no ad is fetched; a shown rewarded video counts as watched to the end.
using System;

namespace admob
{
	public static class AdmobEvent
	{
		public const string onRewarded = "onRewarded";
	}

	public class Admob
	{
		static readonly Admob instance = new Admob();
		public string rewardedVideo;
		public string removedBanner;
		public event Action<string, string> rewardedVideoEventHandler;

		public static Admob Instance() => instance;

		public void loadRewardedVideo(string unitId) => rewardedVideo = unitId;

		public bool isRewardedVideoReady() => rewardedVideo != null;

		public void showRewardedVideo()
		{
			string unitId = rewardedVideo;
			rewardedVideo = null;
			rewardedVideoEventHandler?.Invoke(AdmobEvent.onRewarded, unitId);
		}

		public void removeNativeBanner(string name) => removedBanner = name;
	}
}
