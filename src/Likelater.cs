/*
 * Later button: raises the static flags RotateTyres and other scripts read, hides the dialog and
 * shows the game object.
 */
using UnityEngine;

public class Likelater : MonoBehaviour {

  public GameObject diag;
  public GameObject transprnt;

  public static int BakGroundChek;
  public static int TyresChek;
  public GameObject gamesss;
	void OnMouseDown () {
    BakGroundChek = 1;
    TyresChek = 1;
    diag.SetActive(false);
    transprnt.SetActive(false);
    gamesss.SetActive(true);
	}
}
