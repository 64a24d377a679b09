/*
 * Works as a push button. Press plays the click sound if enabled, shows Sprite and both bars, and
 * leaves only topPartsb2 visible. Release shows Sprite2.
 */
using UnityEngine;

public class Part1_b2 : MonoBehaviour {
	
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

		// Sprite is the pressed look, and OnMouseUp puts Sprite2 back.
		GetComponent <SpriteRenderer>().sprite = Sprite;
		bar1.SetActive (true);
		bar2.SetActive (true);

		topPartsb2.SetActive (true);
		frontPartsb2.SetActive (false);
		doorPartb2.SetActive (false);
		BackPartsb2.SetActive (false);

		}

	void OnMouseUp()
	{
		
		GetComponent <SpriteRenderer> ().sprite = Sprite2;
		
	}

}
