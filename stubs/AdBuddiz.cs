// Stand-in for the AdBuddiz ad SDK. Ad services are not rebuilt: this logs what would be shown, and
// a rewarded video that is shown plays through and reports that it was watched.
using System;
using UnityEngine;

public static class AdBuddizBinding
{
	public static void SetAndroidPublisherKey(string publisherKey) => Debug.Log("AdBuddiz publisher key " + publisherKey);

	public static void CacheAds() => Debug.Log("AdBuddiz caches ads");

	public static void ShowAd() => Debug.Log("AdBuddiz shows an ad");

	public static class RewardedVideo
	{
		public static void Fetch() => Debug.Log("AdBuddiz fetches a rewarded video");

		public static void Show()
		{
			Debug.Log("AdBuddiz shows a rewarded video");
			AdBuddizRewardedVideoManager.Complete();
		}
	}
}

public static class AdBuddizRewardedVideoManager
{
	public static event Action didComplete;

	internal static void Complete() => didComplete?.Invoke();
}
