/*
 * Every frame, reads T3Pref and, for values 21 to 30, puts the matching tyre sprite on this object
 * and makes the tyres renderer visible.
 */
using UnityEngine;

public class t3chek : MonoBehaviour {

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
	/// The stored value minus 20 picks the sprite; for example 27 selects changeTextureTyre7. A
	/// missing key reads 0, which like any value outside 21 to 30 leaves the current sprite alone.
	/// The sprite is reassigned every frame while the key matches.
	/// </summary>
	void Update () {
	
		if(PlayerPrefs.GetInt("T3Pref")==21)
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre1;
			// This code only enables tyres; no branch here hides it, so it stays visible after the
			// key changes.
			tyres.renderer.enabled=true;
		}
		
		if (PlayerPrefs.GetInt("T3Pref")==22) 
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre2;
			tyres.renderer.enabled=true;
		}
		
		if (PlayerPrefs.GetInt("T3Pref")==23) 
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre3;
			tyres.renderer.enabled=true;
		}
		
		if (PlayerPrefs.GetInt("T3Pref")==24) 
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre4;
			tyres.renderer.enabled=true;
		}
		
		if (PlayerPrefs.GetInt("T3Pref")==25) 
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre5;
			tyres.renderer.enabled=true;
		}
		
		if (PlayerPrefs.GetInt("T3Pref")==26) 
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre6;
			tyres.renderer.enabled=true;
		}
		
		if (PlayerPrefs.GetInt("T3Pref")==27) 
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre7;
			tyres.renderer.enabled=true;
		}
		
		if (PlayerPrefs.GetInt("T3Pref")==28) 
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre8;
			tyres.renderer.enabled=true;
		}
		
		if (PlayerPrefs.GetInt("T3Pref")==29) 
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre9;
			tyres.renderer.enabled=true;
		}
		
		if (PlayerPrefs.GetInt("T3Pref")==30) 
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre10;
			tyres.renderer.enabled=true;
		}
	}
}
