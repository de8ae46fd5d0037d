/*
 * On mouse press over this object, hides three text objects, waits half a second, then shows three
 * others. The wait uses scaled time, so it does not finish while Time.timeScale is 0.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class TextSwapButton : MonoBehaviour
{

	public GameObject texttohide;
	public GameObject texttoshow;
	public GameObject othertexttohide;
	public GameObject othertexttohide2;
	public GameObject othertexttoshow;
	public GameObject othertexttoshow2;

	public virtual IEnumerator OnMouseDown()
	{
		texttohide.SetActive(false);
		othertexttohide.SetActive(false);
		othertexttohide2.SetActive(false);
		yield return new WaitForSeconds(0.5f);
		texttoshow.SetActive(true);
		othertexttoshow.SetActive(true);
		othertexttoshow2.SetActive(true);
	}

	public virtual void Main()
	{
	}
}
