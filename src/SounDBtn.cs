/*
 * Sound-off button: plays its click before clearing the shared flag every sound check reads, then
 * swaps the icons.
 */
using UnityEngine;

public class SounDBtn : MonoBehaviour {
  public static bool soundBool = true;
  public GameObject sound1;
  public GameObject sound2;

  void OnMouseDown()
  {

    audio.Play();
    soundBool = false;
    sound1.SetActive(false);
    sound2.SetActive(true);


  }
}
