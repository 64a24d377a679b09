/*
 * Plays this object's AudioSource each time a 2D collider enters its trigger, if
 * SounDBtn.soundBool is true.
 */
using UnityEngine;

public class OnTriger : MonoBehaviour {

	
	void OnTriggerEnter2D(Collider2D other) {
		if (SounDBtn.soundBool) {
						audio.Play ();
				}
	}


}
