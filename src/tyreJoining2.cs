/*
 * Reacts when a tyre object enters this object's 2D trigger: the tag, tyr1 to tyr10, chooses which
 * of ten sprites this object's SpriteRenderer shows. Each match also enables the renderer, plays
 * the animation on hapyChartr and records the match in static fields shared by all instances. It
 * also writes T2Pref as 10 plus the tyre number and saves PlayerPrefs at once. Start and Update
 * are empty, so all work happens in OnTriggerEnter2D.
 */
using UnityEngine;

public class tyreJoining2 : MonoBehaviour
{

    /// <summary>
    /// Sprites indexed by tyre number: changeSpritetyrN is shown after a contact tagged tyrN.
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
    /// Must be assigned and carry a legacy Animation component, since every matching contact calls
    /// Play on it.
    /// </summary>
    public GameObject hapyChartr;


    /// <summary>
    /// Static, so it is shared across every tyreJoining2 instance; any match sets it to 2.
    /// tyresJoining and tyrejioning3 keep their own separate statics and write 1 and 3.
    /// </summary>
    public static int tyreJoinInt;

    /// <summary>
    /// One flag per tyre, set to 1 when that tyre's tag matches and never cleared by this class.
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
    /// Unity's 2D physics calls this when another collider enters this trigger. The checks are
    /// separate ifs comparing the tag string, so a tag outside tyr1 to tyr10 changes nothing.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D other)
    {

        if (other.gameObject.tag == "tyr1")

        {

            Debug.Log("hoo");
            // GetComponent runs on every match, so this object needs a SpriteRenderer.
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr1;

            // Enabling the renderer makes the new sprite visible even if the renderer started
            // disabled.
            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 2;
            Tyre1Chek = 1;

            // Values 11 to 20 keep this class apart from T1Pref (1 to 10) and T3Pref (21 to 30).
            // Save writes to storage immediately instead of waiting for the application to quit.
            PlayerPrefs.SetInt("T2Pref", 11);
            PlayerPrefs.Save();

        }

        if (other.gameObject.tag == "tyr2")
        {

            Debug.Log("hoo");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr2;

            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 2;

            Tyre2Chek = 1;
            PlayerPrefs.SetInt("T2Pref", 12);
            PlayerPrefs.Save();

        }

        if (other.gameObject.tag == "tyr3")
        {

            Debug.Log("h00");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr3;

            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 2;
            Tyre3Chek = 1;

            PlayerPrefs.SetInt("T2Pref", 13);
            PlayerPrefs.Save();

        }
        if (other.gameObject.tag == "tyr4")
        {

            Debug.Log("hi");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr4;


            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 2;
            Tyre4Chek = 1;

            PlayerPrefs.SetInt("T2Pref", 14);
            PlayerPrefs.Save();

        }
        if (other.gameObject.tag == "tyr5")
        {

            Debug.Log("hi");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr5;

            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 2;
            Tyre5Chek = 1;

            PlayerPrefs.SetInt("T2Pref", 15);
            PlayerPrefs.Save();

        }
        if (other.gameObject.tag == "tyr6")
        {

            Debug.Log("hi");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr6;

            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 2;
            Tyre6Chek = 1;

            PlayerPrefs.SetInt("T2Pref", 16);
            PlayerPrefs.Save();


        }

        // Same tag as the block above, so a tyr6 contact runs both blocks and ends with the same
        // values; Play is simply called twice.
        if (other.gameObject.tag == "tyr6")
        {

            Debug.Log("hi");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr6;

            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 2;
            Tyre6Chek = 1;

            PlayerPrefs.SetInt("T2Pref", 16);
            PlayerPrefs.Save();

        }

        if (other.gameObject.tag == "tyr7")
        {

            Debug.Log("hi");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr7;

            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 2;
            Tyre7Chek = 1;

            // Example: a contact tagged tyr7 stores 17 here.
            PlayerPrefs.SetInt("T2Pref", 17);
            PlayerPrefs.Save();

        }

        if (other.gameObject.tag == "tyr8")
        {

            Debug.Log("hi");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr8;

            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 2;
            Tyre8Chek = 1;

            PlayerPrefs.SetInt("T2Pref", 18);
            PlayerPrefs.Save();

        }

        if (other.gameObject.tag == "tyr9")
        {

            Debug.Log("hi");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr9;

            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 2;

            Tyre9Chek = 1;

            PlayerPrefs.SetInt("T2Pref", 19);
            PlayerPrefs.Save();

        }
        if (other.gameObject.tag == "tyr10")
        {

            Debug.Log("hi");
            GetComponent<SpriteRenderer>().sprite = changeSpritetyr10;

            this.renderer.enabled = true;
            hapyChartr.animation.Play();

            tyreJoinInt = 2;
            Tyre10Chek = 1;

            // Highest value this class writes: tyr10 gives 20.
            PlayerPrefs.SetInt("T2Pref", 20);
            PlayerPrefs.Save();

        }


    }


}
