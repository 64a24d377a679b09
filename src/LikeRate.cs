/*
 * Rating-dialog button: press marks the dialog answered, plays a click if sound is on, shows the
 * pressed sprite and opens the store page; release restores the sprite and hides the whole dialog.
 */
using UnityEngine;

public class LikeRate : MonoBehaviour {


  public Sprite ChangeTexture;

  public Sprite ChangeTexture2;
  public GameObject rateUS;
  public GameObject transparentImage;


  public GameObject like;
  public GameObject later;
  void OnMouseDown()
  {
    BackGround.RateUsInt = 1;
    if (SounDBtn.soundBool == true)
    {

      audio.Play();
    }

    GetComponent<SpriteRenderer>().sprite = ChangeTexture2;
    // Saved so RotateTyres switches from the Likelater flag to likeNow's flag, on this and later
    // launches.
    PlayerPrefs.SetInt("RateDiagPref", 1);
    PlayerPrefs.Save();
    Application.OpenURL("market://details?id=com.example.school.bus.mechanic");

  }
  void OnMouseUp()
  {

    GetComponent<SpriteRenderer>().sprite = ChangeTexture;
    rateUS.SetActive(false);
    transparentImage.SetActive(false);
    like.SetActive(false);
    later.SetActive(false);

  }
}
