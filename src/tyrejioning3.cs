/*
 * Handles a tyre object entering this object's 2D trigger. The tag tyr1 to tyr10 selects one of
 * ten sprites for this object's SpriteRenderer. The same step enables the renderer, plays
 * hapyChartr's animation, marks the tyre in static flags and sets tyreJoinInt to 3. It then stores
 * T3Pref as 20 plus the tyre number and saves PlayerPrefs straight away. Start and Update are
 * empty, so the trigger callback carries all the behaviour.
 */
using UnityEngine;

public class tyrejioning3 : MonoBehaviour {

    /// <summary>
    /// changeSpritetyrN replaces this object's sprite when a collider tagged tyrN arrives.
    /// </summary>
    [SerializeField]
    public Sprite changeSpritetyr1;

    [SerializeField]
    public Sprite changeSpritetyr2;

    [SerializeField]
    public Sprite changeSpritetyr3;

    [SerializeField]
    public Sprite changeSpritetyr4;

    [SerializeField]
    public Sprite changeSpritetyr5;

    [SerializeField]
    public Sprite changeSpritetyr6;

    [SerializeField]
    public Sprite changeSpritetyr7;

    [SerializeField]
    public Sprite changeSpritetyr8;

    [SerializeField]
    public Sprite changeSpritetyr9;

    [SerializeField]
    public Sprite changeSpritetyr10;

    /// <summary>
    /// Every match calls Play on this object's legacy Animation component, so both must exist.
    /// </summary>
    public GameObject hapyChartr;


    /// <summary>
    /// Shared by all tyrejioning3 instances and separate from the same-named statics in the other
    /// tyre classes; any match writes 3.
    /// </summary>
    public static int tyreJoinInt;

    /// <summary>
    /// Per-tyre flags, each set to 1 on a match and not reset anywhere in this class.
    /// </summary>
    public static int Tyre1Chek;
    public static int Tyre2Chek;
    public static int Tyre3Chek;
    public static int Tyre4Chek;
    public static int Tyre5Chek;
    public static int Tyre6Chek;
    public static int Tyre7Chek;
    public static int Tyre8Chek;
    public static int Tyre9Chek;
    public static int Tyre10Chek;

    // Use this for initialization
    void Start () {

    }
	
	// Update is called once per frame
	void Update () {

	    
	
	}


    /// <summary>
    /// Runs once per collider entering the trigger. Each tag test is its own if, so unmatched tags
    /// leave sprite, flags and prefs untouched.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D other)
    {

        if (other.gameObject.tag == "tyr1")

        {

            Debug.Log("hoo");
            // Requires a SpriteRenderer on this object, fetched fresh on each match.
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr1;

            // Turns the renderer on so the swapped sprite shows even if it began hidden.
            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 3;
            Tyre1Chek = 1;

            // The 21 to 30 range does not overlap the values written by the other tyre classes, so
            // the stored number alone identifies both class and tyre. Save flushes to storage now.
            PlayerPrefs.SetInt("T3Pref", 21);
            PlayerPrefs.Save();

        }

        if (other.gameObject.tag == "tyr2")
        {

            Debug.Log("hoo");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr2;

            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 3;

            Tyre2Chek = 1;
            PlayerPrefs.SetInt("T3Pref", 22);
            PlayerPrefs.Save();

        }

        if (other.gameObject.tag == "tyr3")
        {

            Debug.Log("h00");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr3;

            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 3;
            Tyre3Chek = 1;

            PlayerPrefs.SetInt("T3Pref", 23);
            PlayerPrefs.Save();

        }
        if (other.gameObject.tag == "tyr4")
        {

            Debug.Log("hi");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr4;


            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 3;
            Tyre4Chek = 1;

            PlayerPrefs.SetInt("T3Pref", 24);
            PlayerPrefs.Save();

        }
        if (other.gameObject.tag == "tyr5")
        {

            Debug.Log("hi");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr5;

            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 3;
            Tyre5Chek = 1;

            PlayerPrefs.SetInt("T3Pref", 25);
            PlayerPrefs.Save();

        }
        if (other.gameObject.tag == "tyr6")
        {

            Debug.Log("hi");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr6;

            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 3;
            Tyre6Chek = 1;

            PlayerPrefs.SetInt("T3Pref", 26);
            PlayerPrefs.Save();


        }

        // Repeats the tyr6 test above, so a tyr6 contact runs these steps a second time with
        // identical results.
        if (other.gameObject.tag == "tyr6")
        {

            Debug.Log("hi");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr6;

            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 3;
            Tyre6Chek = 1;

            PlayerPrefs.SetInt("T3Pref", 26);
            PlayerPrefs.Save();

        }

        if (other.gameObject.tag == "tyr7")
        {

            Debug.Log("hi");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr7;

            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 3;
            Tyre7Chek = 1;

            // Example: tyr7 gives 20 + 7 = 27.
            PlayerPrefs.SetInt("T3Pref", 27);
            PlayerPrefs.Save();

        }

        if (other.gameObject.tag == "tyr8")
        {

            Debug.Log("hi");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr8;

            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 3;
            Tyre8Chek = 1;

            PlayerPrefs.SetInt("T3Pref", 28);
            PlayerPrefs.Save();

        }

        if (other.gameObject.tag == "tyr9")
        {

            Debug.Log("hi");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr9;

            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 3;

            Tyre9Chek = 1;

            PlayerPrefs.SetInt("T3Pref", 29);
            PlayerPrefs.Save();

        }
        if (other.gameObject.tag == "tyr10")
        {

            Debug.Log("hi");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr10;

            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 3;
            Tyre10Chek = 1;

            // tyr10 writes 30, the top of this class's range.
            PlayerPrefs.SetInt("T3Pref", 30);
            PlayerPrefs.Save();

        }


    }


}
