/*
 * Works as a push button. Press plays the click sound if enabled, shows Sprite and both bars, and
 * leaves doorPartb3 as the sole visible panel. Release shows Sprite2.
 */
using UnityEngine;

public class Part3_b3 : MonoBehaviour {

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

		// Activating door while hiding the rest keeps one panel on screen.
		topPartsb3.SetActive (false);
		frontPartsb3.SetActive (false);
		doorPartb3.SetActive (true);
		BackPartsb3.SetActive (false);

		}

	void OnMouseUp()
	{
	
		GetComponent <SpriteRenderer> ().sprite = Sprite2;
		
	}

}
