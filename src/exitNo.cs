/*
 * Exit dialog's No button: sets MainMenu.ExitInt to 1 so the menu buttons work again, then hides
 * the dialog.
 */
using UnityEngine;

public class exitNo : MonoBehaviour 
{
	public GameObject exitDailog;
	public GameObject TransparentBackground;
	
	void OnMouseDown (){
		MainMenu.ExitInt = 1;
		
		if (SounDBtn.soundBool == true) {
			
							audio.Play ();
				}
		
		 exitDailog.SetActive(false);
    TransparentBackground.SetActive(false);
	
	}
}
