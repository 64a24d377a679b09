using UnityEngine;

/// <summary>
/// Each key "stkN" is compared with its own value, e.g. "stk3" must equal 23.
/// </summary>
public class StickerChek2 : MonoBehaviour {

	public GameObject stkr2;
	public Sprite st21;
	public Sprite st22;
	public Sprite st23;
	public Sprite st24;
	public Sprite st25;
	public Sprite st26;





	void Update () {
		// If several keys match in one frame, the later branch wins, so "stk6" overrides "stk1". A
		// missing key reads as 0 and matches nothing.
		if (PlayerPrefs.GetInt ("stk1") == 21) {
			GetComponent<SpriteRenderer>().sprite = st21;
			stkr2.renderer.enabled = true;
				}
		if (PlayerPrefs.GetInt ("stk2") == 22) {
			GetComponent<SpriteRenderer>().sprite = st22;
			stkr2.renderer.enabled = true;
				}
		if (PlayerPrefs.GetInt ("stk3") == 23) {
			GetComponent<SpriteRenderer>().sprite = st23;
			stkr2.renderer.enabled = true;
				}
		if (PlayerPrefs.GetInt ("stk4") == 24) {
			GetComponent<SpriteRenderer>().sprite = st24;
			stkr2.renderer.enabled = true;
				}
		if (PlayerPrefs.GetInt ("stk5") == 25) {
			GetComponent<SpriteRenderer>().sprite = st25;
			stkr2.renderer.enabled = true;
				}
		if (PlayerPrefs.GetInt ("stk6") == 26) {
			GetComponent<SpriteRenderer>().sprite = st26;
			stkr2.renderer.enabled = true;
				}

	}

}
