/*
 * Exit dialog's Yes button: plays a click on press and quits the application on release.
 */
using UnityEngine;

public class exitYes : MonoBehaviour {
  public GameObject exitDailog;
	void OnMouseDown ()
	{



		
		if (SounDBtn.soundBool == true) {
			
			audio.Play ();
		}
	}
	
	
	void OnMouseUp ()
	{

    Application.Quit();

	
	}
}
