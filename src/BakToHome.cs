using UnityEngine;

/// <summary>
/// The home button swaps to its pressed sprite on mouse down. The scene change waits until release.
/// </summary>
public class BakToHome : MonoBehaviour {
	public Sprite ChangeTexture;
    public Sprite ChangeTexture2;
	
	void OnMouseDown () {
		if(SounDBtn.soundBool == true){
					audio.Play();
				}
		GetComponent<SpriteRenderer>().sprite =ChangeTexture2;
		
	}
	
	/// <summary>
	/// The normal sprite is restored before the load. Unity calls this on release even off the
	/// button, as with the game's other buttons.
	/// </summary>
	void OnMouseUp(){
		GetComponent<SpriteRenderer>().sprite =ChangeTexture; 
		Application.LoadLevel("MainMenu");
	}
}
