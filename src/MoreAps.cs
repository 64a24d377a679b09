/*
 * More-apps button, working only while MainMenu.ExitInt is 1: press plays a click and shows the
 * pressed sprite; release restores it and opens the publisher's store search.
 */
using UnityEngine;

public class MoreAps : MonoBehaviour {

  public Sprite ChangeTexture;
  public Sprite ChangeTexture2;

  void OnMouseDown()
  {
    if (MainMenu.ExitInt == 1)
    {


      if (SounDBtn.soundBool == true)
      {

        audio.Play();
      }

      GetComponent<SpriteRenderer>().sprite = ChangeTexture2;
    }
  }
  void OnMouseUp()
  {
    if (MainMenu.ExitInt == 1)
    {

      GetComponent<SpriteRenderer>().sprite = ChangeTexture;
	 	Application.OpenURL("market://search?q=pub:Sample Publisher");
    }
  }
}
