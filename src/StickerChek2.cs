/*
 * Each frame, checks six saved keys and, for each key holding its expected value, swaps in that
 * sticker sprite and enables stkr2's renderer.
 */
using UnityEngine;

/// <summary>
/// Each key "stkN" is compared with the value stickerjoining2 writes, e.g. "stk3" must equal 13.
/// </summary>
public class StickerChek2 : MonoBehaviour {

	public GameObject stkr2;
	public Sprite st21;
	public Sprite st22;
	public Sprite st23;
	public Sprite st24;
	public Sprite st25;
	public Sprite st26;





	/// <summary>
	/// The checks are independent, so several can match in one frame and the last match sets the
	/// sprite: with "stk2" at 12 and "stk5" at 15, st25 is shown. A missing key reads 0 and matches
	/// nothing.
	/// </summary>
	void Update () {
		if (PlayerPrefs.GetInt ("stk1") == 11) {
			GetComponent<SpriteRenderer>().sprite = st21;
			stkr2.renderer.enabled = true;
				}
		if (PlayerPrefs.GetInt ("stk2") == 12) {
			GetComponent<SpriteRenderer>().sprite = st22;
			stkr2.renderer.enabled = true;
				}
		if (PlayerPrefs.GetInt ("stk3") == 13) {
			GetComponent<SpriteRenderer>().sprite = st23;
			stkr2.renderer.enabled = true;
				}
		if (PlayerPrefs.GetInt ("stk4") == 14) {
			GetComponent<SpriteRenderer>().sprite = st24;
			stkr2.renderer.enabled = true;
				}
		if (PlayerPrefs.GetInt ("stk5") == 15) {
			GetComponent<SpriteRenderer>().sprite = st25;
			stkr2.renderer.enabled = true;
				}
		if (PlayerPrefs.GetInt ("stk6") == 16) {
			GetComponent<SpriteRenderer>().sprite = st26;
			stkr2.renderer.enabled = true;
				}

	}

}
