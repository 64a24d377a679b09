/*
 * While MainMenu.ExitInt is 1, a press plays a click if sound is on and loads character selection.
 */
using UnityEngine;

public class PlayBtn : MonoBehaviour {

  void OnMouseDown()
  {



    if (MainMenu.ExitInt == 1)
    {
      if (SounDBtn.soundBool == true)
      {

        audio.Play();
      }
      Application.LoadLevel("CharacterSelection");
    }

  }
}
