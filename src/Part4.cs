/*
 * Works as a push button. Press plays the click sound if enabled, shows Sprite and both bars, and
 * leaves only BackPartsb1 visible. Release shows Sprite2.
 */
using UnityEngine;

public class Part4 : MonoBehaviour {
	public GameObject topPartsb1;
	public GameObject frontPartsb1;
	public GameObject doorPartb1;
	public GameObject bar1;
	public GameObject bar2;
	public GameObject BackPartsb1;
	public Sprite Sprite;
	public Sprite Sprite2;
	
	void OnMouseDown(){
		if (SounDBtn.soundBool) {
						audio.Play ();
				}

		GetComponent <SpriteRenderer>().sprite = Sprite;
		bar1.SetActive (true);
		bar2.SetActive (true);

		// Back is the only one of the four panels left active.
		topPartsb1.SetActive (false);
		frontPartsb1.SetActive (false);
		doorPartb1.SetActive (false);
		BackPartsb1.SetActive (true);
		
		}
	
	void OnMouseUp()
	{
		
		GetComponent <SpriteRenderer> ().sprite = Sprite2;
		
	}
	
}
