/*
 * Recolours a back piece on contact. Each of six back-colour tags entering the trigger swaps in
 * its sprite, shows the renderer and sets static flags to 1. BackPartsInt and BakJoinIntNextBtn go
 * to 1 for any colour, while each partsJoinBak field marks only its own colour.
 */
using UnityEngine;

public class PartsJoiningBack : MonoBehaviour {

	public Sprite changeSpriteBack;
	public Sprite changeSpriteGreenBack;
	public Sprite changeSpriteBlueBack;
	public Sprite changeSpriteRedBack;
	public Sprite changeSpritePurpleBack;
	public Sprite changeSpriteOrangeBack;
	public GameObject hapyChartr;
	public GameObject CryChartr;
	/// <summary>
	/// Static, so shared across all instances, and this class only ever writes 1 to it.
	/// </summary>
	public static int BackPartsInt;
	public static int partsJoinBakYelow;
	public static int partsJoinBakGreen;
	public static int partsJoinBakBlue;
	public static int partsJoinBakPurple;
	public static int partsJoinBakRed;
	public static int partsJoinBakOrange;
	public static int BakJoinIntNextBtn;

	void Start () {
	
	}

	void Update () {
	
	}
	/// <summary>
	/// Tags are compared with ==, so the text must match exactly. A collider tagged "BackOrng"
	/// takes the orange branch, while any other spelling falls through with no change.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other) {
	
		if (other.gameObject.tag == "Backyelow" ) {
						Debug.Log ("hoo");
						GetComponent <SpriteRenderer> ().sprite = changeSpriteBack;
						renderer.enabled = true;
						BackPartsInt = 1;
						partsJoinBakYelow = 1;
				BakJoinIntNextBtn = 1;
				}

		if (other.gameObject.tag == "BackGreen") {
			Debug.Log("hoo");
			GetComponent <SpriteRenderer>().sprite = changeSpriteGreenBack;
			renderer.enabled = true;
			BackPartsInt = 1;
			partsJoinBakGreen = 1;
				BakJoinIntNextBtn = 1;
		}

		if (other.gameObject.tag == "BackBlue") {
			Debug.Log("h00");
			GetComponent <SpriteRenderer>().sprite = changeSpriteBlueBack;
			renderer.enabled = true;
			BackPartsInt = 1;
			partsJoinBakBlue = 1;
				BakJoinIntNextBtn = 1;
		}


		if (other.gameObject.tag == "BackOrng") {
			Debug.Log("hi");
			GetComponent <SpriteRenderer>().sprite = changeSpriteOrangeBack;
			renderer.enabled = true;
			BackPartsInt = 1;
			partsJoinBakOrange = 1;
				BakJoinIntNextBtn = 1;
			}

		if (other.gameObject.tag == "BackRed") {
			Debug.Log("hi");
			GetComponent <SpriteRenderer>().sprite = changeSpriteRedBack;
			renderer.enabled = true;
			BackPartsInt = 1;
			partsJoinBakRed = 1;
				BakJoinIntNextBtn = 1;
			}

		if (other.gameObject.tag == "BackPurple") {
			Debug.Log("hi");
			GetComponent <SpriteRenderer>().sprite = changeSpritePurpleBack;
			renderer.enabled = true;
			BackPartsInt = 1;
			partsJoinBakPurple = 1;
				BakJoinIntNextBtn = 1;
			}
	}
}
