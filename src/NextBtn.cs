/*
 * Runs the move from the parts screen to a second stage. Mouse down plays the click sound,
 * switches music from bg to gp2, hides every parts-screen object and shows one part2 object picked
 * by the saved "set" value. Mouse up restores the sprite, moves nxtbtn and may show an ad alert.
 */
using UnityEngine;

public class NextBtn : MonoBehaviour {

	public Sprite ChangeTexture;
	public Sprite ChangeTexture2;
	public GameObject Busback;
	public GameObject BusFront;
	public GameObject BusTop;
	public GameObject BusDoor;
	public GameObject parts;
	public GameObject bar1;
	public GameObject bar2;
	public GameObject part2_b1;
	public GameObject part2_b2,part2_b3,part2_b4;
	public GameObject hints;
	public GameObject bg;
	public GameObject gp2;
	public GameObject nxtbtn;
	public GameObject nxtbtn2;

	void OnMouseDown(){
		if (SounDBtn.soundBool) {
						audio.Play ();
				}
		if (MusicBtn.musicBool) {
			bg.audio.Stop();
			gp2.audio.Play();		
		}
		GetComponent <SpriteRenderer> ().sprite = ChangeTexture2;
		parts.SetActive (false);
		Busback.SetActive (false);
		BusFront.SetActive (false);
		BusTop.SetActive (false);
		BusDoor.SetActive (false);
		bar1.SetActive (false);
		bar2.SetActive (false);
		hints.SetActive (false);

		// GetInt returns 0 when "set" is absent, so a missing key or any value outside 1 to 4
		// leaves every part2 object hidden.
		if (PlayerPrefs.GetInt ("set") == 1) {
			
			part2_b1.SetActive (true);
				}
		
		if (PlayerPrefs.GetInt ("set") == 2) {
			
			part2_b2.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("set") == 3) {
			
			part2_b3.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("set") == 4) {
			
			part2_b4.SetActive (true);
		}

		Debug.Log ("o");

		}




	void OnMouseUp()
	{
		GetComponent <SpriteRenderer> ().sprite = ChangeTexture;
		nxtbtn.transform.position = nxtbtn2.transform.position;

		// The alert runs unless "showAds" is exactly 1, so a missing key (read as 0) still shows
		// it.
		if (PlayerPrefs.GetInt ("showAds") != 1) {
						AdNetworkID_Android.showLeadBoltAlert ();
				}

		}

}
