/*
 * Music-on counterpart of MusicBtn: sets the shared flag, restarts the background audio and swaps
 * the icons back.
 */
using UnityEngine;

public class MusicBtn2 : MonoBehaviour {
  public GameObject music1;
  public GameObject music2;
  public GameObject BakGround;
  void OnMouseDown()
  {


    MusicBtn.musicBool = true;

    BakGround.audio.Play();
    music1.SetActive(true);
    music2.SetActive(false);


  }
}
