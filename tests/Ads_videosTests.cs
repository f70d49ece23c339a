/*
 * Checks coin and checkpoint rewards through one Ads_videos instance, started once by the static
 * constructor. The Admob singleton, Advertisement.Result and PlayerPrefs are static and shared
 * between tests, so each test first sets what it asserts on.
 */
using System;
using admob;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class Ads_videosTests
{
	static readonly Ads_videos ads = new Ads_videos();

	static Ads_videosTests() => Program.Send(ads, "Start");

	[Fact]
	public void CoinsVideoAddsHundredAndLoadsTheNext()
	{
		// The destroyed second instance must add nothing: 250 is expected to grow by exactly 100
		// per call.
		var destroyed = new Ads_videos();
		Program.Send(destroyed, "Start");
		Program.Send(destroyed, "OnDestroy");
		PlayerPrefs.SetInt("TotalCoins", 250);
		ads.free_video_1_dekho();
		Assert.Equal(350, PlayerPrefs.GetInt("TotalCoins"));
		ads.free_video_1_dekho();
		Assert.Equal(450, PlayerPrefs.GetInt("TotalCoins"));
		// True only if a unit was loaded after the last show, since the stub's showRewardedVideo
		// clears it.
		Assert.True(Admob.Instance().isRewardedVideoReady());
	}

	[Theory]
	[InlineData(0, "gameplaynew")]
	[InlineData(1, null)]
	public void CheckpointVideoContinuesAndDropsBannerUnlessUnlocked(int adsUnlock, string removedBanner)
	{
		PlayerPrefs.SetInt("ADSUNLOCK", adsUnlock);
		Admob.Instance().removedBanner = null;
		GUIManager.continue_checkpoint = false;
		int shown = 0;
		// The stub fires this event once per shown video; removing the handler keeps other tests
		// from counting.
		Action<string, string> count = (eventName, msg) => shown++;
		Admob.Instance().rewardedVideoEventHandler += count;
		ads.free_video_2_dekho();
		Admob.Instance().rewardedVideoEventHandler -= count;
		Assert.Equal(1, shown);
		Assert.True(GUIManager.continue_checkpoint);
		Assert.Equal(removedBanner, Admob.Instance().removedBanner);
	}

	[Theory]
	[InlineData(ShowResult.Finished, 350)]
	[InlineData(ShowResult.Skipped, 250)]
	public void UnityAdsGrantsOnlyAFinishedVideo(ShowResult result, int coins)
	{
		// With no unit loaded, isRewardedVideoReady is false, so both rewards are expected to
		// follow Advertisement.Result; the unit is restored afterwards.
		string video = Admob.Instance().rewardedVideo;
		Admob.Instance().rewardedVideo = null;
		Advertisement.Result = result;
		PlayerPrefs.SetInt("TotalCoins", 250);
		ads.free_video_1_dekho();
		GUIManager.continue_checkpoint = false;
		ads.free_video_2_dekho();
		Admob.Instance().rewardedVideo = video;
		Assert.Equal(coins, PlayerPrefs.GetInt("TotalCoins"));
		Assert.Equal(result == ShowResult.Finished, GUIManager.continue_checkpoint);
	}
}
