/*
 * Recolours a part when it touches a floor slot. OnTriggerEnter2D matches the entering collider's
 * tag against six colour tags, swaps in the matching sprite, makes the renderer visible and raises
 * static flags. The flags are static, so every instance and any class reading them share one
 * value. A match of any colour sets FloorJoinInt and FloorJoinIntNextBtn, while each partsJoinFlor
 * field records only its own colour.
 */
using UnityEngine;

public class PartsJoining : MonoBehaviour {

	public Sprite changeSprite;
	public Sprite changeSpriteGreen;
	public Sprite changeSpriteBlue;
	public Sprite changeSpriteRed;
	public Sprite changeSpritePurple;
	public Sprite changeSpriteOrange;
	/// <summary>
	/// Set to 1 by any colour match, and nothing in this class sets it back to 0.
	/// </summary>
	public static int FloorJoinInt;
	public GameObject hapyChartr;
	public GameObject CryChartr;
	public static int partsJoinFlorYelow;
	public static int partsJoinFlorGreen;
	public static int partsJoinFlorBlue;
	public static int partsJoinFlorPurple;
	public static int partsJoinFlorRed;
	public static int partsJoinFlorOrange;
	public static int FloorJoinIntNextBtn;

	void Start () {
	
	}

	void Update () {
	
	}

	/// <summary>
	/// A collider has one tag, so at most one branch below runs per contact. An unmatched tag
	/// changes neither sprite nor flags.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other) {
	
		if (other.gameObject.tag == "flor" ) {
						Debug.Log ("hi");
						GetComponent <SpriteRenderer> ().sprite = changeSprite;
						// Enabling the renderer here lets the part start hidden and appear once a
						// matching floor touches it.
						renderer.enabled = true;

						FloorJoinInt = 1;
						partsJoinFlorYelow = 1;
						FloorJoinIntNextBtn = 1;
						Debug.Log (partsJoinFlorYelow);
				} 
	
		if (other.gameObject.tag == "florGren") {
			Debug.Log("hi");
			GetComponent <SpriteRenderer>().sprite = changeSpriteGreen;
			renderer.enabled = true;
			
				FloorJoinInt = 1;
				partsJoinFlorGreen = 1;
			FloorJoinIntNextBtn  = 1;
			Debug.Log(partsJoinFlorGreen);
				
		}

		if (other.gameObject.tag == "florBlue") {
			Debug.Log("hi");
			GetComponent <SpriteRenderer>().sprite = changeSpriteBlue;
			renderer.enabled = true;
		
				FloorJoinInt = 1;
				partsJoinFlorBlue = 1;
			FloorJoinIntNextBtn  = 1;
			Debug.Log(partsJoinFlorBlue);
			
		}


		if (other.gameObject.tag == "florOrng") {
			Debug.Log("hi");
			GetComponent <SpriteRenderer>().sprite = changeSpriteOrange;
			renderer.enabled = true;
			
				FloorJoinInt = 1;
				partsJoinFlorOrange = 1;
			FloorJoinIntNextBtn  = 1;
			Debug.Log(partsJoinFlorOrange);
			
		}

		if (other.gameObject.tag == "florRed") {
			Debug.Log("hi");
			GetComponent <SpriteRenderer>().sprite = changeSpriteRed;
			renderer.enabled = true;
			
				FloorJoinInt = 1;
				partsJoinFlorRed = 1;
			FloorJoinIntNextBtn  = 1;
			Debug.Log(partsJoinFlorRed);
			
		}

		if (other.gameObject.tag == "florPurple") {
			Debug.Log("hi");
			GetComponent <SpriteRenderer>().sprite = changeSpritePurple;
			renderer.enabled = true;

				FloorJoinInt = 1;
				partsJoinFlorPurple = 1;
			FloorJoinIntNextBtn  = 1;
			Debug.Log(partsJoinFlorPurple);

		}
	}
}
