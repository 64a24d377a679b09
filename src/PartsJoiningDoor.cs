/*
 * Shows a door part in the colour of the tagged object that enters its 2D trigger, and records
 * that choice in class-wide static flags. For each of six door tags, the matching sprite goes on
 * this object's SpriteRenderer and the renderer is enabled. Three statics then become 1: the
 * shared joined flag, that colour's flag and the next-button flag.
 */
using UnityEngine;

public class PartsJoiningDoor : MonoBehaviour {
	public Sprite changeSpriteDoor;
	public Sprite changeSpriteGreenDoor;
	public Sprite changeSpriteBlueDoor;
	public Sprite changeSpriteRedDoor;
	public Sprite changeSpritePurpleDoor;
	public Sprite changeSpriteOrangeDoor;
	public GameObject hapyChartr;
	public GameObject CryChartr;
	/// <summary>
	/// These statics are only ever set to 1 here and never cleared, so if yellow and then red
	/// enter, both of those colour flags read 1.
	/// </summary>
	public static int DoorjoinInt;
	public static int partsJoinDoorYelow;
	public static int partsJoinDoorGreen;
	public static int partsJoinDoorBlue;
	public static int partsJoinDoorPurple;
	public static int partsJoinDoorRed;
	public static int partsJoinDoorOrange;
	public static int DoorJoinIntNextBtn;




	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

	}
	
	/// <summary>
	/// A GameObject carries one tag, so at most one of these branches runs per contact; any other
	/// tag changes nothing.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other){
		if (other.gameObject.tag == "Dooryelow") {
			print ("hoo");
			GetComponent<SpriteRenderer>().sprite = changeSpriteDoor;
			renderer.enabled = true;
			DoorjoinInt = 1;
			partsJoinDoorYelow = 1;
			DoorJoinIntNextBtn = 1;

		}
		if (other.gameObject.tag == "DoorGreen") {
			print ("hoo");
			GetComponent<SpriteRenderer>().sprite = changeSpriteGreenDoor;
			renderer.enabled = true;
			DoorjoinInt = 1;
			partsJoinDoorGreen = 1;
			DoorJoinIntNextBtn = 1;
		}
		if (other.gameObject.tag == "DoorBlue") {
			print ("h00");
			GetComponent<SpriteRenderer>().sprite = changeSpriteBlueDoor;
			renderer.enabled = true;
			DoorjoinInt = 1;
			partsJoinDoorBlue = 1;
			DoorJoinIntNextBtn = 1;
		}
		if (other.gameObject.tag == "DoorOrng") {
			print ("hi");
			GetComponent<SpriteRenderer>().sprite = changeSpriteOrangeDoor;
			renderer.enabled = true;
			DoorjoinInt = 1;
			partsJoinDoorOrange = 1;
			DoorJoinIntNextBtn = 1;
		}
		if (other.gameObject.tag == "DoorRed") {
			print ("hi");
			GetComponent<SpriteRenderer>().sprite = changeSpriteRedDoor;
			renderer.enabled = true;
			DoorjoinInt = 1;
			partsJoinDoorRed = 1;
			DoorJoinIntNextBtn = 1;
		}
		if (other.gameObject.tag == "DoorPurple") {
			print ("hi");
			GetComponent<SpriteRenderer>().sprite = changeSpritePurpleDoor;
			renderer.enabled = true;
			DoorjoinInt = 1;
			partsJoinDoorPurple = 1;
			DoorJoinIntNextBtn = 1;
		}





		
		
	}

 
}
