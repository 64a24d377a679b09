/*
 * Responds to a tyre object entering this object's 2D trigger. The tag tyr1 to tyr10 picks one of
 * ten sprites for this object's SpriteRenderer, after which the renderer is enabled and
 * hapyChartr's animation plays. The match also sets tyreJoinInt to 1 and a per-tyre static flag.
 * It then stores the tyre number itself in T1Pref, saving PlayerPrefs immediately. Start and
 * Update do nothing, so every effect comes from OnTriggerEnter2D.
 */
using UnityEngine;

public class tyresJoining : MonoBehaviour
{

    /// <summary>
    /// changeSpritetyrN becomes this object's sprite after a contact tagged tyrN.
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
    /// Play is called on this object's legacy Animation component for every matching tag, so it
    /// must be assigned and animated.
    /// </summary>
    public GameObject hapyChartr;

    /// <summary>
    /// Static, so one value is shared by all tyresJoining instances; any match sets it to 1, while
    /// the other two tyre classes write 2 and 3 to their own copies.
    /// </summary>
    public static int tyreJoinInt;

    /// <summary>
    /// Each flag receives its own tyre number, for example Tyre4Chek = 4, where the other two tyre
    /// classes write 1. Any nonzero value still means that tyre has matched, and nothing here
    /// clears it.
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
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }


    /// <summary>
    /// Unity calls this when a collider enters the trigger. The tag comparisons are separate ifs,
    /// so any tag other than tyr1 to tyr10 causes no change.
    /// </summary>
    void OnTriggerEnter2D(Collider2D other)
    {

        if (other.gameObject.tag == "tyr1")
        {

            Debug.Log("hoo");
            // GetComponent on each match means this object must carry a SpriteRenderer.
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr1;

            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 1;

            Tyre1Chek = 1;
            // T1Pref holds 1 to 10, below the ranges used for T2Pref (11 to 20) and T3Pref (21 to
            // 30). Save writes the value out at once.
            PlayerPrefs.SetInt("T1Pref", 1);
            PlayerPrefs.Save();
           
        }

        if (other.gameObject.tag == "tyr2")
        {

            Debug.Log("hoo");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr2;

            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 1;

            // Example: tyr2 sets Tyre2Chek to 2 and T1Pref to 2.
            Tyre2Chek = 2;

            PlayerPrefs.SetInt("T1Pref", 2);
            PlayerPrefs.Save();
          
        }

        if (other.gameObject.tag == "tyr3")
        {

            Debug.Log("h00");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr3;

            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 1;
            Tyre3Chek = 3;

            PlayerPrefs.SetInt("T1Pref", 3);
            PlayerPrefs.Save();
           
        }
        if (other.gameObject.tag == "tyr4")
        {

            Debug.Log("hi");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr4;


            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 1;
            Tyre4Chek = 4;

            PlayerPrefs.SetInt("T1Pref", 4);
            PlayerPrefs.Save();
         
        }
        if (other.gameObject.tag == "tyr5")
        {

            Debug.Log("hi");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr5;

            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 1;
            Tyre5Chek = 5;

            PlayerPrefs.SetInt("T1Pref", 5);
            PlayerPrefs.Save();
          
        }
        if (other.gameObject.tag == "tyr6")
        {

            Debug.Log("hi");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr6;

            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 1;
            Tyre6Chek = 6;

            PlayerPrefs.SetInt("T1Pref", 6);
            PlayerPrefs.Save();
         
        }

        // Same tag as the previous block, so a tyr6 contact repeats these steps and leaves the
        // same values.
        if (other.gameObject.tag == "tyr6")
        {

            Debug.Log("hi");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr6;

            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 1;

            Tyre6Chek = 6;

            PlayerPrefs.SetInt("T1Pref", 6);
            PlayerPrefs.Save();

        }

        if (other.gameObject.tag == "tyr7")
        {

            Debug.Log("hi");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr7;

            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 1;
            Tyre7Chek = 7;

            PlayerPrefs.SetInt("T1Pref", 7);
            PlayerPrefs.Save();

        }

        if (other.gameObject.tag == "tyr8")
        {

            Debug.Log("hi");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr8;

            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 1;
            Tyre8Chek = 8;

            PlayerPrefs.SetInt("T1Pref", 8);
            PlayerPrefs.Save();

        }

        if (other.gameObject.tag == "tyr9")
        {

            Debug.Log("hi");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr9;

            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 1;
            Tyre9Chek = 9;

            PlayerPrefs.SetInt("T1Pref", 9);
            PlayerPrefs.Save();
         
        }
        if (other.gameObject.tag == "tyr10")
        {

            Debug.Log("hi");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr10;

            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 1;
            Tyre10Chek = 10;

            // tyr10 writes 10, the highest value stored under this key.
            PlayerPrefs.SetInt("T1Pref", 10);
            PlayerPrefs.Save();

        }


    }


}
