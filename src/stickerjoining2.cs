/*
 * Handles a 2D trigger from an object tagged stkr1 to stkr6. It shows the matching sprite, enables
 * the renderer, plays hapyChartr's animation and sets this class's own static stickerjoinInt to 1.
 * It then saves a code under a key for that sticker.
 */
using UnityEngine;

public class stickerjoining2 : MonoBehaviour {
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
	/// Sticker N writes key stkN with value 10 plus N; for example stkr3 saves 13 under stk3. The
	/// tens digit marks this class and the units digit marks the sticker.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other){
		
		if(other.gameObject.tag=="stkr1")
		{
			Debug.Log ("hoo");
			GetComponent<SpriteRenderer>().sprite=changeSpriteStkr1;
			renderer.enabled=true;
			hapyChartr.animation.Play();
			stickerjoinInt=1;
			
			
			
			// stickerjoining3 and stickerjoining4 write the same stk1 to stk6 keys with 20s and
			// 30s, so whichever receives a given sticker last wins. Save flushes at once.
			PlayerPrefs.SetInt("stk1",11);
			PlayerPrefs.Save();
			
		}
		
		
		if(other.gameObject.tag=="stkr2")
		{
			Debug.Log ("hoo");
			GetComponent<SpriteRenderer>().sprite=changeSpriteStkr2;
			renderer.enabled=true;
			hapyChartr.animation.Play();
			stickerjoinInt=1;
			
			
			
			PlayerPrefs.SetInt("stk2",12);
			PlayerPrefs.Save();
			
		}
		
		
		if(other.gameObject.tag=="stkr3")
		{
			Debug.Log ("h00");
			GetComponent<SpriteRenderer>().sprite=changeSpriteStkr3;
			renderer.enabled=true;
			hapyChartr.animation.Play();
			stickerjoinInt=1;
			
			
			PlayerPrefs.SetInt("stk3",13);
			PlayerPrefs.Save();
		}
		
		
		
		if(other.gameObject.tag=="stkr4")
		{
			Debug.Log ("hi");
			GetComponent<SpriteRenderer>().sprite=changeSpriteStkr4;
			renderer.enabled=true;
			hapyChartr.animation.Play();
			stickerjoinInt=1;
			
			
			
			
			PlayerPrefs.SetInt("stk4",14);
			PlayerPrefs.Save();
		}
		
		
		
		if(other.gameObject.tag=="stkr5")
		{
			Debug.Log ("hi");
			GetComponent<SpriteRenderer>().sprite=changeSpriteStkr5;
			renderer.enabled=true;
			hapyChartr.animation.Play();
			stickerjoinInt=1;
			
			
			PlayerPrefs.SetInt("stk5",15);
			PlayerPrefs.Save();
		}

		
		if(other.gameObject.tag=="stkr6")
		{
			Debug.Log ("hi");
			GetComponent<SpriteRenderer>().sprite=changeSpriteStkr6;
			renderer.enabled=true;
			hapyChartr.animation.Play();
			stickerjoinInt=1;
			
			
			PlayerPrefs.SetInt("stk6",16);
			PlayerPrefs.Save();
		}
		
		
		
	}
}
