/*
 * Handles a 2D trigger from an object tagged stkr1 to stkr6. It swaps in the matching sprite,
 * shows the renderer, plays hapyChartr's animation and sets this class's separate static
 * stickerjoinInt to 1. It then records the contact under a key for that sticker.
 */
using UnityEngine;

public class stickerjoining3 : MonoBehaviour {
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
	/// Sticker N saves 20 plus N under stkN; for example stkr5 stores 25 in stk5. Only one tag
	/// matches per contact, and other tags are ignored.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other){
		
		if(other.gameObject.tag=="stkr1")
		{
			Debug.Log ("hoo");
			GetComponent<SpriteRenderer>().sprite=changeSpriteStkr1;
			renderer.enabled=true;
			hapyChartr.animation.Play();
			stickerjoinInt=1;
			
			
			
			// The keys stk1 to stk6 are shared with stickerjoining2 and stickerjoining4, which
			// write 1x and 3x values. The last writer of a key overwrites the others.
			PlayerPrefs.SetInt("stk1",21);
			PlayerPrefs.Save();
			
		}
		
		
		if(other.gameObject.tag=="stkr2")
		{
			Debug.Log ("hoo");
			GetComponent<SpriteRenderer>().sprite=changeSpriteStkr2;
			renderer.enabled=true;
			hapyChartr.animation.Play();
			stickerjoinInt=1;
			
			
			
			PlayerPrefs.SetInt("stk2",22);
			PlayerPrefs.Save();
			
		}
		
		
		if(other.gameObject.tag=="stkr3")
		{
			Debug.Log ("h00");
			GetComponent<SpriteRenderer>().sprite=changeSpriteStkr3;
			renderer.enabled=true;
			hapyChartr.animation.Play();
			stickerjoinInt=1;
			
			
			PlayerPrefs.SetInt("stk3",23);
			PlayerPrefs.Save();
		}
		
		
		
		if(other.gameObject.tag=="stkr4")
		{
			Debug.Log ("hi");
			GetComponent<SpriteRenderer>().sprite=changeSpriteStkr4;
			renderer.enabled=true;
			hapyChartr.animation.Play();
			stickerjoinInt=1;
			
			
			
			
			PlayerPrefs.SetInt("stk4",24);
			PlayerPrefs.Save();
		}
		
		
		
		if(other.gameObject.tag=="stkr5")
		{
			Debug.Log ("hi");
			GetComponent<SpriteRenderer>().sprite=changeSpriteStkr5;
			renderer.enabled=true;
			hapyChartr.animation.Play();
			stickerjoinInt=1;
			
			
			PlayerPrefs.SetInt("stk5",25);
			PlayerPrefs.Save();
		}

		if(other.gameObject.tag=="stkr6")
		{
			Debug.Log ("hi");
			GetComponent<SpriteRenderer>().sprite=changeSpriteStkr6;
			renderer.enabled=true;
			hapyChartr.animation.Play();
			stickerjoinInt=1;
			
			
			PlayerPrefs.SetInt("stk6",26);
			PlayerPrefs.Save();
		}
		
		
		
	}
}
