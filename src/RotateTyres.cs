/*
 * Each frame, every true condition below rotates this object by -10 degrees on z and -0.1 on x, so
 * when more than one holds, the turns add up.
 */
using UnityEngine;

public class RotateTyres : MonoBehaviour {

  void Update()
  {

    if (PlayerPrefs.GetInt("RateDiagPref") != 1 && Likelater.TyresChek == 1)
    {
      transform.Rotate(-0.1f, -0f, -10f);
    }
    if (goToFinal.TyreValue == 1)
    {
      transform.Rotate(-0.1f, -0f, -10f);
    }
    if (PlayerPrefs.GetInt("RateDiagPref") == 1 && likeNow.likeTyreRotate == 1)
    {
      transform.Rotate(-0.1f, -0f, -10f);
    }
  }
}
