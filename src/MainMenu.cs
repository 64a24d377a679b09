/*
 * Main-menu setup: loads ad networks, shows an interstitial unless the saved showAds flag is 1,
 * and makes the music and sound toggle icons match the static flags.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour {



  public GameObject music1;
  public GameObject music2;
  public GameObject sound2;
  public GameObject sound1;
  public GameObject exit;
  public GameObject TransparentBackground;
  /// <summary>
  /// MoreAps, PlayBtn and RemoveAds react to presses only while this is 1; Start and exitNo set it
  /// to 1.
  /// </summary>
  public static int ExitInt;
  public GameObject removeAds;


  // Use this for initialization
  void Start () {

    AdNetworkID_Android.LoadAdNetworks();
    if (PlayerPrefs.GetInt("showAds") == 1)
    {
      removeAds.SetActive(false);
    }

    if (PlayerPrefs.GetInt("showAds") != 1)
    {
      HZInterstitialAd.show(string.Empty);
    }
    ExitInt = 1;
    if (MusicBtn.musicBool == true)
    {
      audio.Play();
      music2.SetActive(false);

    }
    else
    {
      music1.SetActive(false);
      music2.SetActive(true);
    }



    if (SounDBtn.soundBool == true)
    {

      sound2.SetActive(false);
    }
    else
    {
      sound1.SetActive(false);
      sound2.SetActive(true);
    }
    exit.SetActive(false);
    TransparentBackground.SetActive(false);

  }
  void Update()
  {
    // Checked every frame so the remove-ads button disappears as soon as a purchase saves the
    // flag.
    if (PlayerPrefs.GetInt("showAds") == 1)
    {
      removeAds.SetActive(false);
    }

  }
}
