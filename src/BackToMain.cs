/*
 * When pressed, plays the click sound if sound is on and loads the MainMenu scene.
 */
using UnityEngine;

public class BackToMain : MonoBehaviour {
	
	void OnMouseDown () {
		if(SounDBtn.soundBool == true){
					audio.Play();
				}
		Application.LoadLevel("MainMenu");
	}
	
}
