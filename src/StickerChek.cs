/*
 * Every frame, reads the integer saved under "stkrPref" and, for values 1 to 6, shows the matching
 * sticker sprite and enables stkr's renderer.
 */
using UnityEngine;

public class StickerChek : MonoBehaviour {

	public Sprite st1;
	public Sprite st2;
	public Sprite st3;
	public Sprite st4;
	public Sprite st5;
	public Sprite st6;
	public GameObject stkr;




	void Update () {


		// A missing key reads 0, so with nothing saved, or any value outside 1 to 6, the sprite is
		// left alone; nothing here hides stkr again.
		if (PlayerPrefs.GetInt ("stkrPref") == 1) {
			GetComponent<SpriteRenderer>().sprite = st1;
			stkr.renderer.enabled = true;


		}
		if (PlayerPrefs.GetInt ("stkrPref") == 2) {
			GetComponent<SpriteRenderer>().sprite = st2;
			stkr.renderer.enabled = true;

		}
		if (PlayerPrefs.GetInt ("stkrPref") == 3) {
			GetComponent<SpriteRenderer>().sprite = st3;
			stkr.renderer.enabled = true;

		}
		if (PlayerPrefs.GetInt ("stkrPref") == 4) {

			GetComponent<SpriteRenderer>().sprite = st4;
			stkr.renderer.enabled = true;


		}
		if (PlayerPrefs.GetInt ("stkrPref") == 5) {
			GetComponent<SpriteRenderer>().sprite = st5;
			stkr.renderer.enabled = true;


		}
		if (PlayerPrefs.GetInt ("stkrPref") == 6) {
			GetComponent<SpriteRenderer>().sprite = st6;
			stkr.renderer.enabled = true;


		}



	}

}
