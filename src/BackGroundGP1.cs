/*
 * Drives the build scene for the car set saved under the PlayerPrefs key "set". Start advances a
 * 1-to-6 counter under "a", which picks the hint colour, and then hides every piece. Each frame,
 * Update shows the frame for that set. While the rounded scene time reads 8 seconds, it also shows
 * the set's hint and parts and slides its picker up. It then reads static flags from the joining
 * classes and goToPaintScene to show the tyres button, then the paint button, and finally a trophy
 * when all four part flags match the hint colour or a hand when they don't. Apart from the tyres
 * button, Update only switches objects on.
 */
using UnityEngine;

public class BackGroundGP1 : MonoBehaviour {

    /// <summary>
    /// Every GameObject field is assigned in the inspector. Start calls SetActive on most of them,
    /// so an unassigned one throws there and the rest of Start doesn't run.
    /// </summary>
    public GameObject bakPartb1;
    public GameObject bakPartb2;
    public GameObject bakPartb3;
    public GameObject bakPartb4;

    public GameObject frontPartb1;
    public GameObject frontPartb2;
    public GameObject frontPartb3;
    public GameObject frontPartb4;

    public GameObject floorPartb1;
    public GameObject floorPartb2;
    public GameObject floorPartb3;
    public GameObject floorPartb4;


    public GameObject doorPartb1;
    public GameObject doorPartb2;
    public GameObject doorPartb3;
    public GameObject doorPartb4;


    public GameObject bar1;
    public GameObject bar2;

    /// <summary>
    /// Update moves the picker whose number matches the saved set: set 1 moves Frampicker, set 2
    /// moves Frampicker2, and so on.
    /// </summary>
    public GameObject Frampicker;
    public GameObject Frampicker2;
    public GameObject Frampicker3;
    public GameObject Frampicker4;



    
    

    /// <summary>
    /// Groups B1 to B4 belong to sets 1 to 4. Inside a group, the saved "a" picks one colour: 1
    /// yellow, 2 green, 3 blue, 4 red, 5 purple, 6 orange.
    /// </summary>
    public GameObject B1_hint_yelow;
    public GameObject B1_hint_blue;
    public GameObject B1_hint_red;
    public GameObject B1_hint_purple;
    public GameObject B1_hint_green;
    public GameObject B1_hint_orange;

    public GameObject B2_hint_yelow;
    public GameObject B2_hint_blue;
    public GameObject B2_hint_red;
    public GameObject B2_hint_purple;
    public GameObject B2_hint_green;
    public GameObject B2_hint_orange;

    public GameObject B3_hint_yelow;
    public GameObject B3_hint_blue;
    public GameObject B3_hint_red;
    public GameObject B3_hint_purple;
    public GameObject B3_hint_green;
    public GameObject B3_hint_orange;

    public GameObject B4_hint_yelow;
    public GameObject B4_hint_blue;
    public GameObject B4_hint_red;
    public GameObject B4_hint_purple;
    public GameObject B4_hint_green;
    public GameObject B4_hint_orange;


    public GameObject arrow;
    public GameObject arrow2;
    public GameObject arrow3;
    public GameObject arrow4;

    public GameObject arrowStkr;
    public GameObject arrowTyre;


    /// <summary>
    /// The parts_b, frm and B*_hint fields follow the same rule: the field's number equals the
    /// "set" value that shows it.
    /// </summary>
    public GameObject parts_b1;
    public GameObject parts_b2;
    public GameObject parts_b3;
    public GameObject parts_b4;


    public GameObject frm1;
    public GameObject frm2;
    public GameObject frm3;
    public GameObject frm4;


    public GameObject stiker_b1;
    public GameObject stiker_b2;
    public GameObject stiker_b3;
    public GameObject stiker_b4;


    public GameObject tyres;

    

    public GameObject part2_b1;
    public GameObject part2_b2;
    public GameObject part2_b3;
    public GameObject part2_b4;

    public GameObject handFive;
    public GameObject trophy;
    public GameObject stars;
    public GameObject GoToPAint;
    public GameObject TyresBtn;
    public GameObject frames;



    public GameObject trophySnd;



    public int HintColorChek = 5;



    // Use this for initialization
    public ParticleSystem ps;
	void Start () {

        ps.Stop();
        
        // musicBool and soundBool are static toggles held by other classes. They are read only
        // once here, so changing them later in the scene doesn't start these sounds.
        if (MusicBtn.musicBool == true)
        {
            // Plays the AudioSource on this object through the legacy audio shortcut; the frames
            // object uses its own source below.
            audio.Play();

        }


      
        if (SounDBtn.soundBool == true)
        {
            frames.audio.Play();

            

        }

     

        // Advances "a" by one each time the scene starts and wraps after 6. A missing key reads 0
        // and becomes 1, 3 becomes 4, and 6 or anything above goes back to 1. A negative value is
        // only incremented, so -2 takes three starts to reach 1.
        if (PlayerPrefs.GetInt("a") < 6)
        {
            PlayerPrefs.SetInt("a", PlayerPrefs.GetInt("a") + 1);
            // Saved at once, so the next start steps from this value even if the app closes first.
            PlayerPrefs.Save();
        }
        else
        {
            PlayerPrefs.SetInt("a", 1);
            PlayerPrefs.Save();
        }
        Debug.Log("val = " + PlayerPrefs.GetInt("a"));
        // Everything starts hidden; only the checks in Update show pieces again.
        bakPartb1.SetActive(false);
        bakPartb2.SetActive(false);
        bakPartb3.SetActive(false);
        bakPartb4.SetActive(false);

        frontPartb1.SetActive(false);
        frontPartb2.SetActive(false);
        frontPartb3.SetActive(false);
        frontPartb4.SetActive(false);

        floorPartb1.SetActive(false);
        floorPartb2.SetActive(false);
        floorPartb3.SetActive(false);
        floorPartb4.SetActive(false);

        doorPartb1.SetActive(false);
        doorPartb2.SetActive(false);
        doorPartb3.SetActive(false);
        doorPartb4.SetActive(false);


        bar1.SetActive(false);
        bar2.SetActive(false);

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

        arrow.SetActive(false);
        arrow2.SetActive(false);
        arrow3.SetActive(false);
        arrow4.SetActive(false);
        arrowStkr.SetActive(false);
        arrowTyre.SetActive(false);


        parts_b1.SetActive(false);
        parts_b2.SetActive(false);
        parts_b3.SetActive(false);
        parts_b4.SetActive(false);


        frm1.SetActive(false);
        frm2.SetActive(false);
        frm3.SetActive(false);
        frm4.SetActive(false);


        stiker_b1.SetActive(false);
        stiker_b2.SetActive(false);
        stiker_b3.SetActive(false);
        stiker_b4.SetActive(false);


        tyres.SetActive(false);

       

        part2_b1.SetActive(false);
        part2_b2.SetActive(false);
        part2_b3.SetActive(false);
        part2_b4.SetActive(false);

        handFive.SetActive(false);
        trophy.SetActive(false);
        stars.SetActive(false);
        GoToPAint.SetActive(false);
        TyresBtn.SetActive(false);

       

        PlayerPrefs.Save();
    }
	
    /// <summary>
    /// Rounded whole seconds of clock_timer. Its inspector value is only compared on the first
    /// frame: 15 or more there means the timer block never runs.
    /// </summary>
    public float seconds;
    public float minutes;
    /// <summary>
    /// Raw seconds summed from Time.deltaTime, starting from its inspector value.
    /// </summary>
    public float clock_timer;
	// Update is called once per frame
	void Update () {

        // "set" is read from PlayerPrefs again every frame; CharcaterSelection saves it just
        // before loading GP1. A value outside 1 to 4 shows no frame, hint or parts and moves no
        // picker.
        if (PlayerPrefs.GetInt("set") == 1)
        {
            frm1.SetActive(true);


        }

        if (PlayerPrefs.GetInt("set") == 2)
        {
            frm2.SetActive(true);


        }
        if (PlayerPrefs.GetInt("set") == 3)
        {
            frm3.SetActive(true);


        }
        if (PlayerPrefs.GetInt("set") == 4)
        {
            frm4.SetActive(true);


        }
        // The timer runs only while seconds is below 15. For example, clock_timer 14.4 rounds to
        // 14 and counting goes on. Near 14.6 it rounds to 15, and from then on the block is
        // skipped and clock_timer stays frozen. The % 60 never matters, since the count stops well
        // before 60.
        if (seconds < 15)
        {
            clock_timer += Time.deltaTime;
            seconds = Mathf.RoundToInt(clock_timer % 60);

            // True only while the rounded time is exactly 8, roughly clock_timer 7.5 to 8.5, so
            // this body runs for about one second of frames. The SetActive calls inside take
            // effect on the first of those frames. The picker Translate is what uses the whole
            // window.
            if (seconds == 8 && seconds < 14)
            {
                if (PlayerPrefs.GetInt("set") == 1)
                {
                    // "a" holds one number, so at most one of the six checks matches. A value
                    // outside 1 to 6 shows no hint, but the parts below still appear.
                    if (PlayerPrefs.GetInt("a") == 1)
                    {
                        B1_hint_yelow.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("a") == 2)
                    {
                        B1_hint_green.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("a") == 3)
                    {
                        B1_hint_blue.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("a") == 4)
                    {
                        B1_hint_red.SetActive(true);
                    }

                    if (PlayerPrefs.GetInt("a") == 5)
                    {
                        B1_hint_purple.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("a") == 6)
                    {
                        B1_hint_orange.SetActive(true);
                    }
                    // Shown whatever the hint colour is.
                    parts_b1.SetActive(true);

                    // Translate runs every frame of that window, scaled by the frame's length, so
                    // the picker rises 1.8 units a second at any frame rate (0.06 a frame at the
                    // 30 fps Unity keeps on mobile). The x term is always 0.
                    Frampicker.transform.Translate(Time.deltaTime * 0.0f, Time.deltaTime * 1.8f, 0);
                }


                // Sets 2 to 4 repeat set 1 with their own hint group, parts and picker.
                if (PlayerPrefs.GetInt("set") == 2)
                {
                    if (PlayerPrefs.GetInt("a") == 1)
                    {
                        B2_hint_yelow.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("a") == 2)
                    {
                        B2_hint_green.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("a") == 3)
                    {
                        B2_hint_blue.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("a") == 4)
                    {
                        B2_hint_red.SetActive(true);
                    }

                    if (PlayerPrefs.GetInt("a") == 5)
                    {
                        B2_hint_purple.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("a") == 6)
                    {
                        B2_hint_orange.SetActive(true);
                    }
                    parts_b2.SetActive(true);


                    // Same rise as set 1 with a smaller speed: 1.2 a second here and 0.9 for
                    // sets 3 and 4.
                    Frampicker2.transform.Translate(Time.deltaTime * 0.0f, Time.deltaTime * 1.2f, 0);
                }
                if (PlayerPrefs.GetInt("set") == 3)
                {
                    if (PlayerPrefs.GetInt("a") == 1)
                    {
                        B3_hint_yelow.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("a") == 2)
                    {
                        B3_hint_green.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("a") == 3)
                    {
                        B3_hint_blue.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("a") == 4)
                    {
                        B3_hint_red.SetActive(true);
                    }

                    if (PlayerPrefs.GetInt("a") == 5)
                    {
                        B3_hint_purple.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("a") == 6)
                    {
                        B3_hint_orange.SetActive(true);
                    }
                    parts_b3.SetActive(true);

                    // Over the roughly one-second window this moves about 0.9 units, half of the
                    // rise for set 1.
                    Frampicker3.transform.Translate(Time.deltaTime * 0.0f, Time.deltaTime * 0.9f, 0);
                }
                if (PlayerPrefs.GetInt("set") == 4)
                {
                    if (PlayerPrefs.GetInt("a") == 1)
                    {
                        B4_hint_yelow.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("a") == 2)
                    {
                        B4_hint_green.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("a") == 3)
                    {
                        B4_hint_blue.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("a") == 4)
                    {
                        B4_hint_red.SetActive(true);
                    }

                    if (PlayerPrefs.GetInt("a") == 5)
                    {
                        B4_hint_purple.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("a") == 6)
                    {
                        B4_hint_orange.SetActive(true);
                    }
                    parts_b4.SetActive(true);

                    Frampicker4.transform.Translate(Time.deltaTime * 0.0f, Time.deltaTime * 0.9f, 0);
                }
            }
        }




        // Sets 1 and 2 need the first two tyre counters and the sticker counter; sets 3 and 4 also
        // need the third tyre counter. Each counter must equal its own number (1, 2 or 3), so
        // being nonzero is not enough. CharcaterSelection.Start sets all of them back to 0.
        if (PlayerPrefs.GetInt("set") == 1 && tyresJoining.tyreJoinInt == 1 && tyreJoining2.tyreJoinInt == 2 && stickerjoining.stickerjoinInt == 1)
        {
            
            // Applied again on every frame the counters still match, so the paint button stays
            // shown.
            GoToPAint.SetActive(true);
            TyresBtn.SetActive(false);
        }
        if (PlayerPrefs.GetInt("set") == 2 && tyresJoining.tyreJoinInt == 1 && tyreJoining2.tyreJoinInt == 2 && stickerjoining.stickerjoinInt == 1)
        {
            
            GoToPAint.SetActive(true);
            TyresBtn.SetActive(false);
        }

        if (PlayerPrefs.GetInt("set") == 3 && tyresJoining.tyreJoinInt == 1 && tyreJoining2.tyreJoinInt == 2 && tyrejioning3.tyreJoinInt == 3 && stickerjoining.stickerjoinInt == 1)
        {
            
            GoToPAint.SetActive(true);
            TyresBtn.SetActive(false);
        }
        if (PlayerPrefs.GetInt("set") == 4 && tyresJoining.tyreJoinInt == 1 && tyreJoining2.tyreJoinInt == 2 && tyrejioning3.tyreJoinInt == 3 && stickerjoining.stickerjoinInt == 1)
        {
            
            GoToPAint.SetActive(true);
            TyresBtn.SetActive(false);
        }

        // All four NextBtn flags must be exactly 1. This check runs after the set checks above, so
        // in a frame where both conditions hold, the tyres button ends the frame active.
        if (PartsJoining.FloorJoinIntNextBtn == 1 && PartsJoiningBack.BakJoinIntNextBtn == 1 && PartsJoiningDoor.DoorJoinIntNextBtn == 1 && PartsJoiningFront.FrontJoinIntNextBtn == 1)
        {
            TyresBtn.SetActive(true);
        }



        // Each colour has an else branch for its own value of "a", so only the hint's colour
        // decides: once gotToPaintChek is 1, four parts in it show the trophy, any other the hand.
        if (PartsJoining.partsJoinFlorYelow == 1 && PartsJoiningBack.partsJoinBakYelow == 1 && PartsJoiningDoor.partsJoinDoorYelow == 1  && PartsJoiningFront.partsJoinFrontYelow == 1 && PlayerPrefs.GetInt("a") == 1)
        {

            // The reward also waits on goToPaintScene.gotToPaintChek, which
            // CharcaterSelection.Start clears to 0, so matching colours alone show nothing.
            if (goToPaintScene.gotToPaintChek ==1)
            {
                trophy.SetActive(true);
                stars.SetActive(true);
            }
            
        }
        else if (PlayerPrefs.GetInt("a") == 1)
        {
            if (goToPaintScene.gotToPaintChek == 1)
            {
                handFive.SetActive(true);
                stars.SetActive(true);
            }
        }

        // Green checks a == 2, the same value that showed the green hint in the timer block.
        if (PartsJoining.partsJoinFlorGreen == 1 && PartsJoiningBack.partsJoinBakGreen == 1 && PartsJoiningDoor.partsJoinDoorGreen == 1 && PartsJoiningFront.partsJoinFrontGreen == 1 && PlayerPrefs.GetInt("a") == 2)
        {

            if (goToPaintScene.gotToPaintChek == 1)
            {
                trophy.SetActive(true);
                stars.SetActive(true);
            }
            Debug.Log("green");
        }
        else if (PlayerPrefs.GetInt("a") == 2)
        {
            if (goToPaintScene.gotToPaintChek == 1)
            {
                handFive.SetActive(true);
                stars.SetActive(true);
            }
            Debug.Log("greenMix");

        }

        if (PartsJoining.partsJoinFlorBlue == 1 && PartsJoiningBack.partsJoinBakBlue == 1 && PartsJoiningDoor.partsJoinDoorBlue == 1 && PartsJoiningFront.partsJoinFrontBlue == 1 && PlayerPrefs.GetInt("a") == 3)
        {

            if (goToPaintScene.gotToPaintChek == 1)
            {
                trophy.SetActive(true);
                stars.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("a") == 3)
        {
            if (goToPaintScene.gotToPaintChek == 1)
            {
                handFive.SetActive(true);
                stars.SetActive(true);
            }
        }
        // Purple is tested before red, but each branch keys on its own "a" value (purple 5, red
        // 4), so the order doesn't change the result.
        if (PartsJoining.partsJoinFlorPurple == 1 && PartsJoiningBack.partsJoinBakPurple == 1 && PartsJoiningDoor.partsJoinDoorPurple == 1 && PartsJoiningFront.partsJoinFrontPurple == 1 && PlayerPrefs.GetInt("a") == 5)
        {

            if (goToPaintScene.gotToPaintChek == 1)
            {
                trophy.SetActive(true);
                stars.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("a") == 5)
        {
            if (goToPaintScene.gotToPaintChek == 1)
            {
                handFive.SetActive(true);
                stars.SetActive(true);
            }
        }

        if (PartsJoining.partsJoinFlorRed == 1 && PartsJoiningBack.partsJoinBakRed == 1 && PartsJoiningDoor.partsJoinDoorRed == 1 && PartsJoiningFront.partsJoinFrontRed == 1 && PlayerPrefs.GetInt("a") == 4)
        {

            if (goToPaintScene.gotToPaintChek == 1)
            {
                trophy.SetActive(true);
                stars.SetActive(true);
            }
            Debug.Log("red");


        }
        else if (PlayerPrefs.GetInt("a") == 4)
        {
            if (goToPaintScene.gotToPaintChek == 1)
            {
                handFive.SetActive(true);
                stars.SetActive(true);
            }
            Debug.Log("redMix");
        }

        if (PartsJoining.partsJoinFlorOrange == 1 && PartsJoiningBack.partsJoinBakOrange == 1 && PartsJoiningDoor.partsJoinDoorOrange == 1 && PartsJoiningFront.partsJoinFrontOrange == 1 && PlayerPrefs.GetInt("a") == 6)
        {

            if (goToPaintScene.gotToPaintChek == 1)
            {
                trophy.SetActive(true);
                stars.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("a") == 6)
        {
            if (goToPaintScene.gotToPaintChek == 1)
            {
                // Nothing in this file hides the trophy, hand or stars again, so whatever shows
                // stays for the rest of the scene even if the flags change later.
                handFive.SetActive(true);
                stars.SetActive(true);
            }
        }



        

	}


}
