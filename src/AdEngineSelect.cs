/*
 * A click on this object hides three text objects, waits half a second, shows two others and opens
 * an AdBuddiz rewarded video, and the video's completion event then shows one more text object.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class AdEngineSelect : MonoBehaviour
{
	public GameObject texttohide;
	public GameObject texttoshow;
	public GameObject othertexttohide;
	public GameObject othertexttohide2;
	public GameObject othertexttoshow;
	public GameObject othertexttoshow2;

	/// <summary>
	/// Unity runs an OnMouseDown that returns IEnumerator as a coroutine, so the wait delays only
	/// the rest of this sequence.
	/// </summary>
	public virtual IEnumerator OnMouseDown()
	{
		texttohide.SetActive(false);
		othertexttohide.SetActive(false);
		othertexttohide2.SetActive(false);
		yield return new WaitForSeconds(0.5f);
		othertexttoshow.SetActive(true);
		othertexttoshow2.SetActive(true);
		AdBuddizBinding.RewardedVideo.Show();
	}
	
	/// <summary>
	/// The handler is added here and removed in OnDisable, so only an enabled instance reacts when
	/// a video completes.
	/// </summary>
	public virtual void OnEnable()
    {
		AdBuddizRewardedVideoManager.didComplete += DidComplete;
    }
	
	// Unregister from event
    public virtual void OnDisable()
    {
		AdBuddizRewardedVideoManager.didComplete -= DidComplete;
    }
	
	// Called when the video has been seen completely (reward time !)
    public virtual void DidComplete()
    {
		texttoshow.SetActive(true);
    }
}
