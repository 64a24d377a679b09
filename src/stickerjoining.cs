/*
 * Shows whichever sticker touches this object. On a 2D trigger from an object tagged stkr1 to
 * stkr6, it swaps in the matching sprite, enables the renderer and plays hapyChartr's animation.
 * It also sets the static stickerjoinInt to 1 and saves the sticker number under stkrPref.
 */
using UnityEngine;

public class stickerjoining : MonoBehaviour {
	public Sprite changeSpriteStkr1;
	public Sprite changeSpriteStkr2;
	public Sprite changeSpriteStkr3;
	public Sprite changeSpriteStkr4;
	public Sprite changeSpriteStkr5;
	public Sprite changeSpriteStkr6;

	public GameObject hapyChartr;
	
	public static int stickerjoinInt;
	
	void Start () {
	}
	
	void Update () {
	
	}
	
	
	/// <summary>
	/// A collider has one tag, so at most one branch runs per contact, and any other tag changes
	/// nothing. A later contact with a different sticker replaces the sprite and overwrites
	/// stkrPref.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other){
		
		if(other.gameObject.tag=="stkr1")
		{
			Debug.Log ("hoo");
			GetComponent<SpriteRenderer>().sprite=changeSpriteStkr1;
			renderer.enabled=true;
			hapyChartr.animation.Play();
			stickerjoinInt=1;
			
			
			
			// Stores 1 here and 2 to 6 in the branches below; Save writes to disk at once rather
			// than waiting for a normal quit.
			PlayerPrefs.SetInt("stkrPref",1);
			PlayerPrefs.Save();
			
		}
		
		
		if(other.gameObject.tag=="stkr2")
		{
			Debug.Log ("hoo");
			GetComponent<SpriteRenderer>().sprite=changeSpriteStkr2;
			renderer.enabled=true;
			hapyChartr.animation.Play();
			stickerjoinInt=1;
			
			
			
			PlayerPrefs.SetInt("stkrPref",2);
			PlayerPrefs.Save();
			
		}
		
		
		if(other.gameObject.tag=="stkr3")
		{
			Debug.Log ("h00");
			GetComponent<SpriteRenderer>().sprite=changeSpriteStkr3;
			renderer.enabled=true;
			hapyChartr.animation.Play();
			stickerjoinInt=1;
			
			
			PlayerPrefs.SetInt("stkrPref",3);
			PlayerPrefs.Save();
		}
		
		
		
		if(other.gameObject.tag=="stkr4")
		{
			Debug.Log ("hi");
			GetComponent<SpriteRenderer>().sprite=changeSpriteStkr4;
			renderer.enabled=true;
			hapyChartr.animation.Play();
			stickerjoinInt=1;
			
			
			
			
			PlayerPrefs.SetInt("stkrPref",4);
			PlayerPrefs.Save();
		}
		
		
		
		if(other.gameObject.tag=="stkr5")
		{
			Debug.Log ("hi");
			GetComponent<SpriteRenderer>().sprite=changeSpriteStkr5;
			renderer.enabled=true;
			hapyChartr.animation.Play();
			stickerjoinInt=1;
			
			
			PlayerPrefs.SetInt("stkrPref",5);
			PlayerPrefs.Save();
		}

		if(other.gameObject.tag=="stkr6")
		{
			Debug.Log ("hi");
			GetComponent<SpriteRenderer>().sprite=changeSpriteStkr6;
			renderer.enabled=true;
			hapyChartr.animation.Play();
			stickerjoinInt=1;
			
			
			PlayerPrefs.SetInt("stkrPref",6);
			PlayerPrefs.Save();
		}
		
		
		
	}
}
