/*
 * On press, swaps to the pressed sprite, opens the exit dialog over a transparent backdrop, and
 * shows a LeadBolt interstitial unless ads are off. On release, restores the normal sprite.
 */
using UnityEngine;

public class Exit : MonoBehaviour
{
	public Sprite ChangeTexture;
    public Sprite ChangeTexture2;
    public GameObject exitDialog;
    public GameObject TransparentBackground;
	
	void OnMouseDown ()
    {
        // Zero keeps Feedback's handlers idle, since they act only when ExitInt is 1.
        MainMenu.ExitInt = 0;
		if(SounDBtn.soundBool == true)
        {
			audio.Play();
		}
		GetComponent<SpriteRenderer>().sprite = ChangeTexture2;
        exitDialog.SetActive(true);
        TransparentBackground.SetActive(true);
        if (PlayerPrefs.GetInt("showAds") != 1)
        {
            AdNetworkID_Android.showLeadBoltInterstitial();
        }
	}
	
	void OnMouseUp()
    {
		GetComponent<SpriteRenderer>().sprite =ChangeTexture; 
	}
}
