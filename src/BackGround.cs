/*
 * Drives one scene's display from saved preferences. Start runs first and hides every tool, hint,
 * tyre set, bus, button and dialog. It also copies the RateDiagPref choice into the Likelater
 * flags and starts audio when MusicBtn.musicBool is set. Update then runs each frame: it reads the
 * PlayerPrefs keys "set" and "a" and turns on the bus, its tyres and the coloured hint that the
 * pair selects. It also counts elapsed time so Btn appears about eight seconds in. Nothing in
 * Update hides objects again, so whatever it turns on stays on for the life of the scene.
 */
using UnityEngine;


/// <summary>
/// Start dereferences every GameObject field below, so each must be assigned in the Inspector; an
/// empty slot stops Start at that line and leaves the later objects in their scene state.
/// </summary>
public class BackGround : MonoBehaviour
{

    /// <summary>
    /// Six tool objects; this class only hides them, in Start, and never shows them.
    /// </summary>
    [SerializeField]
    public GameObject BlueTool;

    [SerializeField]
    public GameObject GreenTool;

    [SerializeField]
    public GameObject RedTool;

    [SerializeField]
    public GameObject ParootTool;
 

    [SerializeField]
    public GameObject yellowTool;

    [SerializeField]
    public GameObject DarkBlueTool;

    /// <summary>
    /// Hint group for bus 1, one object per colour. Update picks one by the saved "a" value: 1
    /// yellow, 2 green, 3 blue, 4 red, 5 purple, 6 orange, which is not the order the fields are
    /// declared in.
    /// </summary>
    [SerializeField]
    public GameObject B1_hint_yelow;

    [SerializeField]
    public GameObject B1_hint_blue;

    [SerializeField]
    public GameObject B1_hint_red;

    [SerializeField]
    public GameObject B1_hint_purple;

    [SerializeField]
    public GameObject B1_hint_green;

    [SerializeField]
    public GameObject B1_hint_orange;




    /// <summary>
    /// Same colour set for bus 2; the B3 and B4 groups below follow the identical pattern for buses
    /// 3 and 4.
    /// </summary>
    [SerializeField]
    public GameObject B2_hint_yelow;

    [SerializeField]
    public GameObject B2_hint_blue;

    [SerializeField]
    public GameObject B2_hint_red;

    [SerializeField]
    public GameObject B2_hint_purple;

    [SerializeField]
    public GameObject B2_hint_green;

    [SerializeField]
    public GameObject B2_hint_orange;

    [SerializeField]
    public GameObject B3_hint_yelow;

    [SerializeField]
    public GameObject B3_hint_blue;

    [SerializeField]
    public GameObject B3_hint_red;

    [SerializeField]
    public GameObject B3_hint_purple;

    [SerializeField]
    public GameObject B3_hint_green;

    [SerializeField]
    public GameObject B3_hint_orange;

    [SerializeField]
    public GameObject B4_hint_yelow;

    [SerializeField]
    public GameObject B4_hint_blue;
    [SerializeField]
    public GameObject B4_hint_red;

    [SerializeField]
    public GameObject B4_hint_purple;

    [SerializeField]
    public GameObject B4_hint_green;

    [SerializeField]
    public GameObject B4_hint_orange;

    /// <summary>
    /// Tyre sets, one per bus; Update turns on bN_tyres together with busN whenever "set" equals N
    /// and "a" is between 1 and 6.
    /// </summary>
    [SerializeField]
    public GameObject b1_tyres;

    [SerializeField]
    public GameObject b2_tyres;

    [SerializeField]
    public GameObject b3_tyres;

    [SerializeField]
    public GameObject b4_tyres;

    /// <summary>
    /// homeBrn, refreshBtn, bg2, logo, transparentImage and rateUsDiog are hidden in Start and not
    /// shown again by this class.
    /// </summary>
    [SerializeField]
    public GameObject homeBrn;

    [SerializeField]
    public GameObject refreshBtn;

    [SerializeField]
    public GameObject bg2;


    /// <summary>
    /// Static, so one value is shared by every instance and can be read from other classes as
    /// BackGround.RateUsInt; Start sets it to 1 each time a BackGround starts.
    /// </summary>
    public static int RateUsInt;



    public GameObject logo;

    /// <summary>
    /// Buses 1 to 4; Update activates busN when the "set" pref equals N.
    /// </summary>
    [SerializeField]
    public GameObject bus1;

    [SerializeField]
    public GameObject bus2;

    [SerializeField]
    public GameObject bus3;

    [SerializeField]
    public GameObject bus4;

    [SerializeField]
    public GameObject transparentImage;



    [SerializeField]
    public GameObject rateUsDiog;


    /// <summary>
    /// Timer state for the delayed Btn: clock_timer accumulates frame time and seconds holds its
    /// rounded value within a minute.
    /// </summary>
    public float seconds = 0;
    public float minutes = 0;
    public float clock_timer = 0;

    /// <summary>
    /// Button revealed by the timer in Update once seconds rounds to 8.
    /// </summary>
    [SerializeField]
    public GameObject Btn;


    // Use this for initialization
    void Start()
    {
        

        // Reset on every scene start, whatever value another scene left in the static.
        RateUsInt = 1;

        

       

        // Plays the AudioSource on this GameObject through the legacy audio shortcut, and only if
        // MusicBtn.musicBool is true at start; later changes to that flag are not observed here.
        if (MusicBtn.musicBool)
        {

            audio.Play();

        }
        // PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install takes the else branch
        // and both Likelater flags become 0. Only a stored 1 sets them to 1; any other stored
        // value also gives 0.
        if (PlayerPrefs.GetInt("RateDiagPref") == 1)
        {

            Likelater.BakGroundChek = 1;
            Likelater.TyresChek = 1;

        }
        else
        {

            Likelater.BakGroundChek = 0;
            Likelater.TyresChek = 0;

        }


        // Hides everything first so that the first Update, which runs after Start, shows only the
        // objects selected by the saved prefs.
        bg2.SetActive(false);

        BlueTool.SetActive(false);
        GreenTool.SetActive(false);
        RedTool.SetActive(false);
        ParootTool.SetActive(false);

        yellowTool.SetActive(false);
 

        DarkBlueTool.SetActive(false);

        B1_hint_yelow.SetActive(false);
        B1_hint_blue.SetActive(false);
        B1_hint_red.SetActive(false);
        B1_hint_purple.SetActive(false);
        B1_hint_green.SetActive(false);
        B1_hint_orange.SetActive(false);


        B2_hint_yelow.SetActive(false);
        B2_hint_blue.SetActive(false);
        B2_hint_red.SetActive(false);
        B2_hint_purple.SetActive(false);
        B2_hint_green.SetActive(false);
        B2_hint_orange.SetActive(false);

        B3_hint_yelow.SetActive(false);
        B3_hint_blue.SetActive(false);
        B3_hint_red.SetActive(false);
        B3_hint_purple.SetActive(false);
        B3_hint_green.SetActive(false);
        B3_hint_orange.SetActive(false);


        B4_hint_yelow.SetActive(false);
        B4_hint_blue.SetActive(false);
        B4_hint_red.SetActive(false);
        B4_hint_purple.SetActive(false);
        B4_hint_green.SetActive(false);
        B4_hint_orange.SetActive(false);


        b1_tyres.SetActive(false);
        b2_tyres.SetActive(false);
        b3_tyres.SetActive(false);
        b4_tyres.SetActive(false);

       
        homeBrn.SetActive(false);

        refreshBtn.SetActive(false);



        logo.SetActive(false);
      

        bus1.SetActive(false);
        bus2.SetActive(false);
        bus3.SetActive(false);
        bus4.SetActive(false);

        transparentImage.SetActive(false);

        rateUsDiog.SetActive(false);

        transparentImage.SetActive(false);



        // Btn stays hidden until the timer in Update reaches 8.
        Btn.SetActive(false);



    }

    // Update is called once per frame
    void Update()
    {



        // Each frame re-reads both keys: "set" chooses the bus (1 to 4) and "a" the hint colour (1
        // to 6). Example: set = 1, a = 1 activates B1_hint_yelow, b1_tyres and bus1. Any value
        // outside those ranges, including 0 for an unsaved key, matches no block and shows
        // nothing.
        if (PlayerPrefs.GetInt("set") == 1 && PlayerPrefs.GetInt("a") == 1)
        {
            B1_hint_yelow.SetActive(true);
            b1_tyres.SetActive(true);
            bus1.SetActive(true);

        }


        // The blocks are separate ifs, but for one pair of values only one condition can hold, so
        // at most one hint is switched on per frame.
        if (PlayerPrefs.GetInt("set") == 1 && PlayerPrefs.GetInt("a") == 2)
        {
            B1_hint_green.SetActive(true);
            b1_tyres.SetActive(true);

            bus1.SetActive(true);

        }

        if (PlayerPrefs.GetInt("set") == 1 && PlayerPrefs.GetInt("a") == 3)
        {
            B1_hint_blue.SetActive(true);
            b1_tyres.SetActive(true);

            bus1.SetActive(true);

        }
        if (PlayerPrefs.GetInt("set") == 1 && PlayerPrefs.GetInt("a") == 4)
        {
            B1_hint_red.SetActive(true);
            b1_tyres.SetActive(true);

            bus1.SetActive(true);

        }
        if (PlayerPrefs.GetInt("set") == 1 && PlayerPrefs.GetInt("a") == 5)
        {
            B1_hint_purple.SetActive(true);
            b1_tyres.SetActive(true);

            bus1.SetActive(true);

        }

        if (PlayerPrefs.GetInt("set") == 1 && PlayerPrefs.GetInt("a") == 6)
        {
            B1_hint_orange.SetActive(true);
            b1_tyres.SetActive(true);

            bus1.SetActive(true);

        }



        /// For 2 


        if (PlayerPrefs.GetInt("set") == 2 && PlayerPrefs.GetInt("a") == 1)
        {
            // set = 2 group: same colour order as bus 1, acting on the B2 hints, b2_tyres and
            // bus2.
            B2_hint_yelow.SetActive(true);
            b2_tyres.SetActive(true);

            bus2.SetActive(true);

        }


        if (PlayerPrefs.GetInt("set") == 2 && PlayerPrefs.GetInt("a") == 2)
        {
            B2_hint_green.SetActive(true);
            b2_tyres.SetActive(true);

            bus2.SetActive(true);

        }

        if (PlayerPrefs.GetInt("set") == 2 && PlayerPrefs.GetInt("a") == 3)
        {
            B2_hint_blue.SetActive(true);
            b2_tyres.SetActive(true);

            bus2.SetActive(true);

        }
        if (PlayerPrefs.GetInt("set") == 2 && PlayerPrefs.GetInt("a") == 4)
        {
            B2_hint_red.SetActive(true);
            b2_tyres.SetActive(true);

            bus2.SetActive(true);

        }
        if (PlayerPrefs.GetInt("set") == 2 && PlayerPrefs.GetInt("a") == 5)
        {
            B2_hint_purple.SetActive(true);
            b2_tyres.SetActive(true);

            bus2.SetActive(true);

        }


        if (PlayerPrefs.GetInt("set") == 2 && PlayerPrefs.GetInt("a") == 6)
        {
            B2_hint_orange.SetActive(true);
            b2_tyres.SetActive(true);

            bus2.SetActive(true);

        }



        /// For 3



        if (PlayerPrefs.GetInt("set") == 3 && PlayerPrefs.GetInt("a") == 1)
        {
            B3_hint_yelow.SetActive(true);
            b3_tyres.SetActive(true);

            bus3.SetActive(true);

        }

        if (PlayerPrefs.GetInt("set") == 3 && PlayerPrefs.GetInt("a") == 2)
        {
            B3_hint_green.SetActive(true);
            b3_tyres.SetActive(true);

            bus3.SetActive(true);

        }

        if (PlayerPrefs.GetInt("set") == 3 && PlayerPrefs.GetInt("a") == 3)
        {
            B3_hint_blue.SetActive(true);
            b3_tyres.SetActive(true);

            bus3.SetActive(true);

        }
        // Example: set = 3, a = 4 turns on B3_hint_red, b3_tyres and bus3.
        if (PlayerPrefs.GetInt("set") == 3 && PlayerPrefs.GetInt("a") == 4)
        {
            B3_hint_red.SetActive(true);
            b3_tyres.SetActive(true);

            bus3.SetActive(true);

        }
        if (PlayerPrefs.GetInt("set") == 3 && PlayerPrefs.GetInt("a") == 5)
        {
            B3_hint_purple.SetActive(true);
            b3_tyres.SetActive(true);

            bus3.SetActive(true);

        }

        if (PlayerPrefs.GetInt("set") == 3 && PlayerPrefs.GetInt("a") == 6)
        {
            B3_hint_orange.SetActive(true);
            b3_tyres.SetActive(true);

            bus3.SetActive(true);

        }


        /// For 4


        if (PlayerPrefs.GetInt("set") == 4 && PlayerPrefs.GetInt("a") == 1)
        {
            // set = 4 group, acting on the B4 hints, b4_tyres and bus4.
            B4_hint_yelow.SetActive(true);
            b4_tyres.SetActive(true);

            bus4.SetActive(true);

        }


        if (PlayerPrefs.GetInt("set") == 4 && PlayerPrefs.GetInt("a") == 2)
        {
            B4_hint_green.SetActive(true);
            b4_tyres.SetActive(true);

            bus4.SetActive(true);

        }

        if (PlayerPrefs.GetInt("set") == 4 && PlayerPrefs.GetInt("a") == 3)
        {
            B4_hint_blue.SetActive(true);
            b4_tyres.SetActive(true);

            bus4.SetActive(true);

        }
        if (PlayerPrefs.GetInt("set") == 4 && PlayerPrefs.GetInt("a") == 4)
        {
            B4_hint_red.SetActive(true);
            b4_tyres.SetActive(true);

            bus4.SetActive(true);

        }
        if (PlayerPrefs.GetInt("set") == 4 && PlayerPrefs.GetInt("a") == 5)
        {
            B4_hint_purple.SetActive(true);
            b4_tyres.SetActive(true);

            bus4.SetActive(true);

        }


        if (PlayerPrefs.GetInt("set") == 4 && PlayerPrefs.GetInt("a") == 6)
        {
            B4_hint_orange.SetActive(true);
            b4_tyres.SetActive(true);

            bus4.SetActive(true);

        }

            // Counts only while seconds is below 10. Since seconds is the rounded clock_timer, it
            // becomes 10 once clock_timer reaches about 9.5 s, and the timer then stops advancing
            // for good.
            if (seconds < 10f)
            {
                clock_timer += Time.deltaTime;
                // The % 60 would wrap at one minute, but it never takes effect here because
                // counting stops near 10 s.
                seconds = Mathf.RoundToInt(clock_timer % 60);
                // Rounded seconds equals 8 while clock_timer is roughly 7.5 to 8.5 s. Unless a
                // single frame lasts longer than about a second, at least one frame lands in that
                // window, so Btn is shown then and, as nothing hides it, stays visible.
                if (seconds == 8f)
                {

                    Btn.SetActive(true);


                }
            }

    }

    
}
