/*
 * Works as a push button. Press plays the click sound if enabled, shows Sprite and both bars, and
 * leaves only frontPartsb1 visible. Release shows Sprite2.
 */
using UnityEngine;

public class Part2 : MonoBehaviour {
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

		// Front is the only panel of the four left active.
		topPartsb1.SetActive (false);
		frontPartsb1.SetActive (true);
		doorPartb1.SetActive (false);
		BackPartsb1.SetActive (false);
		
		}
	
	void OnMouseUp()
	{
		
		GetComponent <SpriteRenderer> ().sprite = Sprite2;
		
	}
	
}
