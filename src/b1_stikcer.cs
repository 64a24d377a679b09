/*
 * Press-and-release button: pressing shows Sprite, both bars and the sticker panel; releasing
 * restores Sprite2.
 */
using UnityEngine;

public class b1_stikcer : MonoBehaviour {
	public GameObject stickersb1;
	public GameObject tyresb1;
	public GameObject bar1;
	public GameObject bar2;
	
	
	public Sprite Sprite;
	public Sprite Sprite2;
	
	
	
	
	void OnMouseDown () {
		// The click sound plays only while the static SounDBtn.soundBool flag is true.
		if(SounDBtn.soundBool){
			audio.Play ();
		}
		GetComponent<SpriteRenderer> ().sprite = Sprite;
		bar1.SetActive (true);
		bar2.SetActive (true);
		stickersb1.SetActive (true);
		tyresb1.SetActive (false);
	}
	
	void OnMouseUp () {
		GetComponent<SpriteRenderer> ().sprite = Sprite2;
		
	}
	
	
	
}
