/*
 * At start, sets the AdBuddiz Android publisher key, then fetches a rewarded video and caches ads
 * for later display.
 */
using UnityEngine;

[System.Serializable]
public class StartFunction : MonoBehaviour
{
	public virtual void Start()
	{
    AdBuddizBinding.SetAndroidPublisherKey("YOUR_ADBUDDIZ_PUBLISHER_KEY");
	AdBuddizBinding.RewardedVideo.Fetch();
	AdBuddizBinding.CacheAds();
	}
}
