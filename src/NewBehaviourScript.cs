/*
 * On click, keeps object f alive across the scene load, then loads GP3.
 */
using UnityEngine;

public class NewBehaviourScript : MonoBehaviour {
  public GameObject f;
  private void OnMouseDown()
  {
    DontDestroyOnLoad(f);
    Application.LoadLevel("GP3");
    Debug.Log("o");
  }
}
