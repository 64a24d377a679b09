/*
 * Works as a push button. Press plays the click sound if enabled, shows both bars and makes
 * frontPartsb2 the only visible panel. Release restores Sprite2.
 */
using UnityEngine;

public class Part2_b2 : MonoBehaviour {
	public GameObject topPartsb2;
	public GameObject frontPartsb2;
	public GameObject doorPartb2;
	public GameObject bar1;
	public GameObject bar2;
	public GameObject BackPartsb2;
	public Sprite Sprite;
	public Sprite Sprite2;
	
	void OnMouseDown(){
		if (SounDBtn.soundBool) {
						audio.Play ();
				}

		GetComponent <SpriteRenderer>().sprite = Sprite;
		bar1.SetActive (true);
		bar2.SetActive (true);

		// Only the front panel stays on, and top, door and back are hidden.
		topPartsb2.SetActive (false);
		frontPartsb2.SetActive (true);
		doorPartb2.SetActive (false);
		BackPartsb2.SetActive (false);
		
		}
	
	void OnMouseUp()
	{
		
		GetComponent <SpriteRenderer> ().sprite = Sprite2;
		
	}
	
}
