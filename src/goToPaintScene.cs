/*
 * On click, plays this object's sound if SounDBtn.soundBool is set, hides bars and parts2, sets
 * the static gotToPaintChek to 1 and moves btn onto gamObj.
 */
using UnityEngine;


public class goToPaintScene : MonoBehaviour {

	public static int gotToPaintChek;
	public GameObject bars;
	public GameObject parts2;
	public GameObject sound;
	public GameObject sound2;

	public GameObject gamObj;
	public GameObject btn;
	
	void OnMouseDown(){
		if(SounDBtn.soundBool)
		{
			audio.Play();
		}
		parts2.SetActive(false);
		gotToPaintChek=1;
		bars.SetActive(false);
		Debug.Log("pp");
		btn.transform.position=gamObj.transform.position;
	}
}
