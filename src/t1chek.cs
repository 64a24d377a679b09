/*
 * Every frame, reads T1Pref and shows the matching one of ten tyre sprites on this object, then
 * enables the tyres renderer.
 */
using UnityEngine;

public class t1chek : MonoBehaviour {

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
	/// Values 1 to 10 map directly to changeTextureTyre1 to 10; for example 4 selects
	/// changeTextureTyre4. A missing key reads 0 and, like any value outside 1 to 10, leaves sprite
	/// and renderer as they were. Because this repeats each frame, a sprite set elsewhere is
	/// overwritten on the next Update while the key matches.
	/// </summary>
	void Update () {
	
		if(PlayerPrefs.GetInt("T1Pref")==1)
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre1;
			// The branches here only enable tyres and none hides it, so once shown it stays on
			// unless other code disables it.
			tyres.renderer.enabled=true;
		}
		
		if (PlayerPrefs.GetInt("T1Pref")==2) 
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre2;
			tyres.renderer.enabled=true;
		}
		
		if (PlayerPrefs.GetInt("T1Pref")==3) 
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre3;
			tyres.renderer.enabled=true;
		}
		
		if (PlayerPrefs.GetInt("T1Pref")==4) 
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre4;
			tyres.renderer.enabled=true;
		}
		
		if (PlayerPrefs.GetInt("T1Pref")==5) 
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre5;
			tyres.renderer.enabled=true;
		}
		
		if (PlayerPrefs.GetInt("T1Pref")==6) 
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre6;
			tyres.renderer.enabled=true;
		}
		
		if (PlayerPrefs.GetInt("T1Pref")==7) 
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre7;
			tyres.renderer.enabled=true;
		}
		
		if (PlayerPrefs.GetInt("T1Pref")==8) 
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre8;
			tyres.renderer.enabled=true;
		}
		
		if (PlayerPrefs.GetInt("T1Pref")==9) 
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre9;
			tyres.renderer.enabled=true;
		}
		
		if (PlayerPrefs.GetInt("T1Pref")==10) 
		{
			GetComponent<SpriteRenderer>().sprite=changeTextureTyre10;
			tyres.renderer.enabled=true;
		}
	}
}
