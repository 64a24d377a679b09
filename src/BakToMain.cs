/*
 * Loads CharacterSelection as soon as this object is pressed, with no sound or sprite change.
 */
using UnityEngine;

public class BakToMain : MonoBehaviour {

    void OnMouseDown()
    {
        Application.LoadLevel("CharacterSelection");
    }
}
