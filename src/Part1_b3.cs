/*
 * Works as a push button. Press plays the click sound if enabled, shows Sprite and both bars, and
 * makes topPartsb3 the only visible panel. Release restores Sprite2.
 */
using UnityEngine;

public class Part1_b3 : MonoBehaviour {

	public GameObject topPartsb3;
	public GameObject frontPartsb3;
	public GameObject doorPartb3;
	public GameObject bar1;
	public GameObject bar2;
	public GameObject BackPartsb3;
	public Sprite Sprite;
	public Sprite Sprite2;
	void OnMouseDown(){
		if (SounDBtn.soundBool) {
						audio.Play ();
				}
		GetComponent <SpriteRenderer>().sprite = Sprite;
		bar1.SetActive (true);
		bar2.SetActive (true);

		// Top is shown and the other three panels are hidden, so only one stays active.
		topPartsb3.SetActive (true);
		frontPartsb3.SetActive (false);
		doorPartb3.SetActive (false);
		BackPartsb3.SetActive (false);

		}

	void OnMouseUp()
	{
		GetComponent <SpriteRenderer>().sprite = Sprite2;	
	}

}
