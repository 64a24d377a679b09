/*
 * Car-set button: press plays a click, marks itself locked if its saved set key is 0, raises
 * CarSetClickEvent with its number and shows the pressed sprite.
 */
using UnityEngine;

public class Set1 : MonoBehaviour
{

  public bool isLocked;

  public event System.Action<int> CarSetClickEvent;
  public int simpleCarSet = 1;

  public Sprite ChangeTexture;

  public Sprite ChangeTexture2;
  void OnMouseDown()
  {

    if (SounDBtn.soundBool == true)
    {

      audio.Play();
    }
    // For set 1 the key is "set1"; a missing key reads as 0, so it counts as locked.
    if (PlayerPrefs.GetInt("set" + simpleCarSet, 0) == 0)
    {
      isLocked = true;
    }

    if (CarSetClickEvent != null)
    {
      CarSetClickEvent(simpleCarSet);
    }

    Debug.Log("kk");
    GetComponent<SpriteRenderer>().sprite = ChangeTexture2;
  }
  void OnMouseUp()
  {

    GetComponent<SpriteRenderer>().sprite = ChangeTexture;
  }
}
