/*
 * Works as a push button. Press plays the click sound if enabled, turns on both bars and shows
 * frontPartsb4 alone among its four panels. Release restores Sprite2.
 */
using UnityEngine;

public class Part2_b4 : MonoBehaviour {
	public GameObject topPartsb4;
	public GameObject frontPartsb4;
	public GameObject doorPartb4;
	public GameObject bar1;
	public GameObject bar2;
	public GameObject BackPartsb4;
	public Sprite Sprite;
	public Sprite Sprite2;
	void OnMouseDown(){
		if (SounDBtn.soundBool) {
						audio.Play ();
				}

		GetComponent <SpriteRenderer>().sprite = Sprite;
		bar1.SetActive (true);
		bar2.SetActive (true);

		// Front is shown, and the other three panels are switched off.
		topPartsb4.SetActive (false);
		frontPartsb4.SetActive (true);
		doorPartb4.SetActive (false);
		BackPartsb4.SetActive (false);

		}

	void OnMouseUp()
	{
		
		GetComponent <SpriteRenderer> ().sprite = Sprite2;
		
	}

}
