/*
 * Clicking this object's collider hides three text objects at once, then shows three others half a
 * second later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TextSwapOnClick : MonoBehaviour {

		public GameObject texttohide;
		public GameObject texttoshow;
		
		public GameObject othertexttohide;
		public GameObject othertexttohide2;
		public GameObject othertexttoshow;
		public GameObject othertexttoshow2;

		public IEnumerator OnMouseDown ()
		{
				texttohide.SetActive(false);
othertexttohide.SetActive(false);
	othertexttohide2.SetActive(false);

					// OnMouseDown returns IEnumerator, so Unity runs it as a coroutine and this
					// wait does not stall the frame.
					yield return new WaitForSeconds (0.5f);
					
						texttoshow.SetActive(true);
						
						othertexttoshow.SetActive(true);
						
						othertexttoshow2.SetActive(true);
		}
}
