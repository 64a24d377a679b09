/*
 * Shows a front part in the colour of the tagged object that enters its 2D trigger, and stores the
 * choice in static flags. For each of six front tags, the matching sprite goes on this object's
 * SpriteRenderer and the renderer is enabled. Three statics then become 1: the shared front flag,
 * that colour's flag and the next-button flag.
 */
using UnityEngine;

public class PartsJoiningFront : MonoBehaviour {
	public Sprite changeSpritefrnt;
	public Sprite changeSpriteGreenfrnt;
	public Sprite changeSpriteBluefrnt;
	public Sprite changeSpriteRedfrnt;
	public Sprite changeSpritePurplefrnt;
	public Sprite changeSpriteOrangefrnt;
	public GameObject hapyChartr;
	public GameObject CryChartr;
	/// <summary>
	/// Nothing here resets these statics to 0, so each colour flag, once set, stays 1 for the rest
	/// of the run.
	/// </summary>
	public static int FrontPartsInt;
	public static int partsJoinFrontYelow;
	public static int partsJoinFrontGreen;
	public static int partsJoinFrontBlue;
	public static int partsJoinFrontPurple;
	public static int partsJoinFrontRed;
	public static int partsJoinFrontOrange;
	public static int FrontJoinIntNextBtn;





	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// The tag has one value per object, so at most one branch runs for each collider that enters.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other){
		if (other.gameObject.tag == "frntyelow") {
			print ("hoo");
			GetComponent<SpriteRenderer>().sprite = changeSpritefrnt;
			renderer.enabled = true;
			FrontPartsInt = 1;
			partsJoinFrontYelow = 1;
			FrontJoinIntNextBtn = 1;

		}
		if (other.gameObject.tag == "frntGreen") {
			print ("hoo");
			GetComponent<SpriteRenderer>().sprite = changeSpriteGreenfrnt;
			renderer.enabled = true;
			FrontPartsInt = 1;
			partsJoinFrontGreen = 1;
			FrontJoinIntNextBtn = 1;
		}
		if (other.gameObject.tag == "frntBlue") {
			print ("h00");
			GetComponent<SpriteRenderer>().sprite = changeSpriteBluefrnt;
			renderer.enabled = true;
			FrontPartsInt = 1;
			partsJoinFrontBlue = 1;
			FrontJoinIntNextBtn = 1;
		}
		if (other.gameObject.tag == "frntOrng") {
			print ("hi");
			GetComponent<SpriteRenderer>().sprite = changeSpriteOrangefrnt;
			renderer.enabled = true;
			FrontPartsInt = 1;
			partsJoinFrontOrange = 1;
			FrontJoinIntNextBtn = 1;
		}
		// Matches only the exact tag "frntrRed"; a collider tagged any other way leaves the red
		// flag unchanged.
		if (other.gameObject.tag == "frntrRed") {
			print ("hi");
			GetComponent<SpriteRenderer>().sprite = changeSpriteRedfrnt;
			renderer.enabled = true;
			FrontPartsInt = 1;
			partsJoinFrontRed = 1;
			FrontJoinIntNextBtn = 1;
		}
		if (other.gameObject.tag == "frntPurple") {
			print ("hi");
			GetComponent<SpriteRenderer>().sprite = changeSpritePurplefrnt;
			renderer.enabled = true;
			FrontPartsInt = 1;
			partsJoinFrontPurple = 1;
			FrontJoinIntNextBtn = 1;
		}


	}

}
