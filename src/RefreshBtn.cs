/*
 * Restart button: press plays a click if sound is on and shows the pressed sprite; release
 * restores the sprite and reloads character selection.
 */
using UnityEngine;

public class RefreshBtn : MonoBehaviour {

  public Sprite ChangeTexture;

  public Sprite ChangeTexture2;
  void OnMouseDown()
  {


    if (SounDBtn.soundBool == true)
    {

      audio.Play();
    }

    GetComponent<SpriteRenderer>().sprite = ChangeTexture2;
  }
  void OnMouseUp()
  {

    GetComponent<SpriteRenderer>().sprite = ChangeTexture;
    Application.LoadLevel("CharacterSelection");
  }
}
