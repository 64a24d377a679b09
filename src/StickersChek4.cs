/*
 * Every frame, compares keys "stk1" to "stk6" with 31 to 36 and, for each match, sets that sprite
 * on this object and enables stkr4's renderer.
 */
using UnityEngine;

/// <summary>
/// Each key "stkN" is compared with the value stickerjoining4 writes, e.g. "stk3" must equal 33.
/// </summary>
public class StickersChek4 : MonoBehaviour {

	public GameObject stkr4;
	public Sprite st41;
	public Sprite st42;
	public Sprite st43;
	public Sprite st44;
	public Sprite st45;
	public Sprite st46;





	/// <summary>
	/// The last true check decides the sprite: if "stk1" is 31 and "stk6" is 36, st46 ends up
	/// shown. Values from the other sticker ranges leave this object unchanged.
	/// </summary>
	void Update () {
		if (PlayerPrefs.GetInt ("stk1") == 31) {
			GetComponent<SpriteRenderer>().sprite = st41;
			stkr4.renderer.enabled = true;
				}
		if (PlayerPrefs.GetInt ("stk2") == 32) {
			GetComponent<SpriteRenderer>().sprite = st42;
			stkr4.renderer.enabled = true;
				}
		if (PlayerPrefs.GetInt ("stk3") == 33) {
			GetComponent<SpriteRenderer>().sprite = st43;
			stkr4.renderer.enabled = true;
				}
		if (PlayerPrefs.GetInt ("stk4") == 34) {
			GetComponent<SpriteRenderer>().sprite = st44;
			stkr4.renderer.enabled = true;
				}
		if (PlayerPrefs.GetInt ("stk5") == 35) {
			GetComponent<SpriteRenderer>().sprite = st45;
			stkr4.renderer.enabled = true;
				}
		if (PlayerPrefs.GetInt ("stk6") == 36) {
			GetComponent<SpriteRenderer>().sprite = st46;
			stkr4.renderer.enabled = true;
				}

	}

}
