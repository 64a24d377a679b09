/*
 * Every frame, reads T2Pref and, for values 11 to 20, shows the corresponding tyre sprite on this
 * object and enables the tyres renderer.
 */
using UnityEngine;

public class t2chek : MonoBehaviour {

	public Sprite changeTextureTyre1;
	public Sprite changeTextureTyre2;
	public Sprite changeTextureTyre3;
	public Sprite changeTextureTyre4;
	public Sprite changeTextureTyre5;
	public Sprite changeTextureTyre6;
	public Sprite changeTextureTyre7;
	public Sprite changeTextureTyre8;
	public Sprite changeTextureTyre9;
	public Sprite changeTextureTyre10;
	public GameObject tyres;
	/// <summary>
	/// The stored value minus 10 picks the sprite; for example 13 selects changeTextureTyre3 and 20
	/// selects changeTextureTyre10. Zero from a missing key, or any value outside 11 to 20, changes
	/// nothing. Because the check repeats every frame, a match keeps reapplying its sprite.
	/// </summary>
	void Update () {
	
		if(PlayerPrefs.GetInt("T2Pref")==11)
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre1;
			// This code only ever enables tyres; nothing here switches it back off when T2Pref
			// changes.
			tyres.renderer.enabled=true;
		}
		
		if (PlayerPrefs.GetInt("T2Pref")==12) 
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre2;
			tyres.renderer.enabled=true;
		}
		
		if (PlayerPrefs.GetInt("T2Pref")==13) 
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre3;
			tyres.renderer.enabled=true;
		}
		
		if (PlayerPrefs.GetInt("T2Pref")==14) 
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre4;
			tyres.renderer.enabled=true;
		}
		
		if (PlayerPrefs.GetInt("T2Pref")==15) 
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre5;
			tyres.renderer.enabled=true;
		}
		
		if (PlayerPrefs.GetInt("T2Pref")==16) 
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre6;
			tyres.renderer.enabled=true;
		}
		
		if (PlayerPrefs.GetInt("T2Pref")==17) 
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre7;
			tyres.renderer.enabled=true;
		}
		
		if (PlayerPrefs.GetInt("T2Pref")==18) 
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre8;
			tyres.renderer.enabled=true;
		}
		
		if (PlayerPrefs.GetInt("T2Pref")==19) 
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre9;
			tyres.renderer.enabled=true;
		}
		
		if (PlayerPrefs.GetInt("T2Pref")==20) 
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre10;
			tyres.renderer.enabled=true;
		}
	}
}
