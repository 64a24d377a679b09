/*
 * On a 2D trigger from an object tagged stkr1 to stkr6, it shows the corresponding sprite and
 * plays hapyChartr's animation. It sets this class's own static stickerjoinInt to 1 and persists a
 * code for the sticker.
 */
using UnityEngine;

public class stickerjoining4 : MonoBehaviour {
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
	/// Sticker N saves 30 plus N under stkN; for example stkr6 stores 36 in stk6. Untagged or other
	/// contacts leave everything unchanged.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other){
		
		if(other.gameObject.tag=="stkr1")
		{
			Debug.Log ("hoo");
			GetComponent<SpriteRenderer>().sprite=changeSpriteStkr1;
			renderer.enabled=true;
			hapyChartr.animation.Play();
			stickerjoinInt=1;
			
			
			
			// The same stk keys receive 1x and 2x values from stickerjoining2 and stickerjoining3.
			// A later contact in any of them replaces this value, and Save writes it immediately.
			PlayerPrefs.SetInt("stk1",31);
			PlayerPrefs.Save();
			
		}
		
		
		if(other.gameObject.tag=="stkr2")
		{
			Debug.Log ("hoo");
			GetComponent<SpriteRenderer>().sprite=changeSpriteStkr2;
			renderer.enabled=true;
			hapyChartr.animation.Play();
			stickerjoinInt=1;
			
			
			
			PlayerPrefs.SetInt("stk2",32);
			PlayerPrefs.Save();
			
		}
		
		
		if(other.gameObject.tag=="stkr3")
		{
			Debug.Log ("h00");
			GetComponent<SpriteRenderer>().sprite=changeSpriteStkr3;
			renderer.enabled=true;
			hapyChartr.animation.Play();
			stickerjoinInt=1;
			
			
			PlayerPrefs.SetInt("stk3",33);
			PlayerPrefs.Save();
		}
		
		
		
		if(other.gameObject.tag=="stkr4")
		{
			Debug.Log ("hi");
			GetComponent<SpriteRenderer>().sprite=changeSpriteStkr4;
			renderer.enabled=true;
			hapyChartr.animation.Play();
			stickerjoinInt=1;
			
			
			
			
			PlayerPrefs.SetInt("stk4",34);
			PlayerPrefs.Save();
		}
		
		
		
		if(other.gameObject.tag=="stkr5")
		{
			Debug.Log ("hi");
			GetComponent<SpriteRenderer>().sprite=changeSpriteStkr5;
			renderer.enabled=true;
			hapyChartr.animation.Play();
			stickerjoinInt=1;
			
			
			PlayerPrefs.SetInt("stk5",35);
			PlayerPrefs.Save();
		}

		if(other.gameObject.tag=="stkr6")
		{
			Debug.Log ("hi");
			GetComponent<SpriteRenderer>().sprite=changeSpriteStkr6;
			renderer.enabled=true;
			hapyChartr.animation.Play();
			stickerjoinInt=1;
			
			
			PlayerPrefs.SetInt("stk6",36);
			PlayerPrefs.Save();
		}
		
		
		
	}
}
