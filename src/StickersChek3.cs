/*
 * Each frame, looks up the six "stk" keys and, where a key holds its value from 21 to 26, puts the
 * matching sprite on this object and shows stkr3.
 */
using UnityEngine;

/// <summary>
/// Each key "stkN" is compared with the value stickerjoining3 writes, e.g. "stk3" must equal 23.
/// </summary>
public class StickersChek3 : MonoBehaviour {

	public GameObject stkr3;
	public Sprite st31;
	public Sprite st32;
	public Sprite st33;
	public Sprite st34;
	public Sprite st35;
	public Sprite st36;





	/// <summary>
	/// StickerChek2 and StickersChek4 read the same keys with different values, so a key at 23
	/// lights this sticker only. With several matches, the lowest one listed wins.
	/// </summary>
	void Update () {
		if (PlayerPrefs.GetInt ("stk1") == 21) {
			GetComponent<SpriteRenderer>().sprite = st31;
			stkr3.renderer.enabled = true;
				}
		if (PlayerPrefs.GetInt ("stk2") == 22) {
			GetComponent<SpriteRenderer>().sprite = st32;
			stkr3.renderer.enabled = true;
				}
		if (PlayerPrefs.GetInt ("stk3") == 23) {
			GetComponent<SpriteRenderer>().sprite = st33;
			stkr3.renderer.enabled = true;
				}
		if (PlayerPrefs.GetInt ("stk4") == 24) {
			GetComponent<SpriteRenderer>().sprite = st34;
			stkr3.renderer.enabled = true;
				}
		if (PlayerPrefs.GetInt ("stk5") == 25) {
			GetComponent<SpriteRenderer>().sprite = st35;
			stkr3.renderer.enabled = true;
				}
		if (PlayerPrefs.GetInt ("stk6") == 26) {
			GetComponent<SpriteRenderer>().sprite = st36;
			stkr3.renderer.enabled = true;
				}

	}

}
