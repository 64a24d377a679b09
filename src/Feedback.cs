/*
 * A feedback button that works only while MainMenu.ExitInt is 1. Pressing it shows the pressed
 * sprite and plays the click sound. Releasing it restores the sprite and opens an email form
 * through an Android Java plugin.
 */
using UnityEngine;

public class Feedback : MonoBehaviour {


	public Sprite ChangeTexture;
    public Sprite ChangeTexture2;

    void OnMouseDown()
    {
		if(MainMenu.ExitInt == 1)
        {
			
			if(SounDBtn.soundBool == true){
				audio.Play();
			}

			GetComponent<SpriteRenderer>().sprite = ChangeTexture2;
		}




	}
	

	void OnMouseUp(){

		if(MainMenu.ExitInt == 1)
        {
			

			GetComponent<SpriteRenderer>().sprite =ChangeTexture;
			SendFeedbackMail();
		}

	}

    public void SendFeedbackMail()
    {
        AndroidJavaObject currentActivity;
        // AndroidJavaClass needs the Android player. The plugin's static instance receives the
        // subject, package name, version and address from AdNetworkID_Android.
        AndroidJavaClass playerClass = new AndroidJavaClass("com.oas.emailcompose.EmailActivity");
        currentActivity = playerClass.CallStatic<AndroidJavaObject>("instance");
        currentActivity.Call("sendEmail", AdNetworkID_Android.EMAIL_SUBJECT, AdNetworkID_Android.PACKAGE_NAME, AdNetworkID_Android.EMAIL_VERSION, AdNetworkID_Android.EMAIL_ID);
    }
	
}
