/*
 * Works as a push button. Press swaps in Sprite, turns on both bars and leaves BackPartsb4 alone
 * among its four panels. Release restores Sprite2.
 */
using UnityEngine;

public class Part4_b4 : MonoBehaviour {

	public GameObject topPartsb4;
	public GameObject frontPartsb4;
	public GameObject doorPartb4;
	public GameObject bar1;
	public GameObject bar2;
	public GameObject BackPartsb4;
	public Sprite Sprite;
	public Sprite Sprite2;
	void OnMouseDown(){
		GetComponent <SpriteRenderer>().sprite = Sprite;
		bar1.SetActive (true);
		bar2.SetActive (true);

		// Back is shown, and the other three panels are switched off.
		topPartsb4.SetActive (false);
		frontPartsb4.SetActive (false);
		doorPartb4.SetActive (false);
		BackPartsb4.SetActive (true);

		}

	void OnMouseUp()
	{
	
		GetComponent <SpriteRenderer> ().sprite = Sprite2;
		
	}

}
