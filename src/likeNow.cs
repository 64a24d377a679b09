/*
 * Rate-now button: press sets the tyre and background flags, including its own likeTyreRotate,
 * opens the store page, shows the game and saves the rating flag; release hides the dialog.
 */
using UnityEngine;

public class likeNow : MonoBehaviour {

  public GameObject diag;
  public GameObject transprnt;
  public GameObject gamessss;
  public static int likeTyreRotate;
  void OnMouseDown()
  {
    Likelater.BakGroundChek = 1;
    Likelater.TyresChek = 1;
    likeTyreRotate = 1;
    Application.OpenURL("market://details?id=com.example.school.bus.mechanic");
    gamessss.SetActive(true);

    PlayerPrefs.SetInt("RateDiagPref", 1);
    PlayerPrefs.Save();
  }
  void OnMouseUp()
  {
    diag.SetActive(false);
    transprnt.SetActive(false);
  }
}
