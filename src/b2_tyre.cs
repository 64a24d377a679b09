/*
 * Press-and-release button: pressing swaps in Sprite, opens both bars and the tyre panel;
 * releasing shows Sprite2 again.
 */
using UnityEngine;

public class b2_tyre : MonoBehaviour {
	public GameObject stickersb2;
	public GameObject tyresb2;
	public GameObject bar1;
	public GameObject bar2;
	
	
	public Sprite Sprite;
	public Sprite Sprite2;
	
	
	
	
	void OnMouseDown () {
		if(SounDBtn.soundBool){
			audio.Play ();
		}
		GetComponent<SpriteRenderer> ().sprite = Sprite;
		bar1.SetActive (true);
		bar2.SetActive (true);
		// This is the reverse of b2_sticker, which opens stickersb2 and closes tyresb2.
		stickersb2.SetActive (false);
		tyresb2.SetActive (true);
	}
	
	void OnMouseUp () {
		GetComponent<SpriteRenderer> ().sprite = Sprite2;
		
	}
	
	
	
}
