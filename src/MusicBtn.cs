/*
 * Music-off button: clears the shared flag, stops the background audio, plays its own click and
 * swaps to the other toggle icon.
 */
using UnityEngine;

public class MusicBtn : MonoBehaviour {

  public static  bool musicBool = true;
  public GameObject music1;
  public GameObject music2;
  public GameObject BakGround;
  void OnMouseDown()
  {

    musicBool = false;
    BakGround.audio.Stop();

    audio.Play();

    music1.SetActive(false);
    music2.SetActive(true);

  }
}
