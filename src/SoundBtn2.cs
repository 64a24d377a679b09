/*
 * Sound-on button: sets the shared flag and swaps the icons back.
 */
using UnityEngine;

public class SoundBtn2 : MonoBehaviour {
  public GameObject sound1;
  public GameObject sound2;
  void OnMouseDown()
  {
    SounDBtn.soundBool = true;
    sound1.SetActive(true);
    sound2.SetActive(false);
  }
}
