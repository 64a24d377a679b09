/*
 * Runs the character-selection screen and resets the build state before a set is picked. Start
 * shows ads unless they are off, plays music and the baby animation, marks sets 1 to 3 as owned,
 * and locks set 4 until it is bought. It also hooks the four set buttons and a StoreScript the
 * same way as CarSelectionBackground. It then zeroes the static flags that BackGroundGP1 reads, so
 * a new build in GP1 starts with nothing joined and no reward shown. Picking an owned set saves it
 * under "set" and loads GP1, while a locked one starts the unlock_all purchase.
 */
using UnityEngine;

public class CharcaterSelection : MonoBehaviour {
    const string SKU1 = "set1";
    const string SKU2 = "set2";
    const string SKU3 = "set3";
    const string SKU4 = "set4";

    private StoreScript storeScript;
    public GameObject baby;

    public GameObject lockk;


    public string[] skus = new string[]{"com.brilarel.set1" , "com.brilarel.set2" , "com.brilarel.set3" , "com.brilarel.set4"};

    public static int a = 0;
	void Start () {

        if (PlayerPrefs.GetInt("showAds") != 1)
        {
            Chartboost.CBBinding.showInterstitial(string.Empty);
            AdMob.showAdMob();
        }

       
        // Static flags in other classes survive scene loads, so each one is cleared here and not
        // by the GP1 scene.
        goToFinal.rateUsChek = 0;
        if (MusicBtn.musicBool == true)
        {
            audio.Play();

        }
        // Uses the legacy animation shortcut, so the baby object needs an Animation component.
        baby.animation.Play();


        lockk.SetActive(false);


        if (PlayerPrefs.GetInt("showAds") != 1)
        {
            Chartboost.CBBinding.showInterstitial(string.Empty);
        }
        PlayerPrefs.SetInt(SKU1, 1);
        PlayerPrefs.SetInt(SKU2, 1);
        PlayerPrefs.SetInt(SKU3, 1);







        // The first run reads 0 for the missing key, which stores set 4 as locked and shows the
        // lock.
        if (PlayerPrefs.GetInt(SKU4) != 1)
        {
            
            PlayerPrefs.SetInt(SKU4, 0);
            lockk.SetActive(true);
        }

        
        PlayerPrefs.Save();
		
	
		// A fresh StoreScript is added and subscribed each time this scene starts; OnDisable
		// removes the subscription.
		storeScript = gameObject.AddComponent<StoreScript>();
		storeScript.SuccessfullPurchase_Event  += StoreSuccessfullEventListener;
       GameObject.Find("set1").GetComponent<Set1>().CarSetClickEvent += SelectedSetEventListener;
        GameObject.Find("set2").GetComponent<Set1>().CarSetClickEvent += SelectedSetEventListener;
        GameObject.Find("set3").GetComponent<Set1>().CarSetClickEvent += SelectedSetEventListener;
        GameObject.Find("set4").GetComponent<Set1>().CarSetClickEvent += SelectedSetEventListener;

        goToFinal.chek = false;

        Likelater.TyresChek = 0;
        goToFinal.TyreValue = 0;
        likeNow.likeTyreRotate = 0;


        // BackGroundGP1 shows the tyres button only when all four of these are 1, so starting at 0
        // hides it.
        PartsJoining.FloorJoinIntNextBtn = 0;
        PartsJoiningBack.BakJoinIntNextBtn = 0;
        PartsJoiningDoor.DoorJoinIntNextBtn = 0;
        PartsJoiningFront.FrontJoinIntNextBtn = 0;

        // Cleared so BackGroundGP1 shows neither the trophy nor the hand until painting sets it to
        // 1 again.
        goToPaintScene.gotToPaintChek = 0;



        // One group of four flags per hint colour. BackGroundGP1 shows the trophy only when every
        // flag in the group for the current "a" is 1.
        PartsJoining.partsJoinFlorYelow = 0;
        PartsJoiningBack.partsJoinBakYelow = 0;
        PartsJoiningDoor.partsJoinDoorYelow = 0;
        PartsJoiningFront.partsJoinFrontYelow = 0;


        // The tyre counters must reach 1, 2 and 3 and the sticker counter 1 in GP1 before the
        // paint button appears.
        stickerjoining.stickerjoinInt = 0;
        tyresJoining.tyreJoinInt = 0;
        tyreJoining2.tyreJoinInt = 0;
        tyrejioning3.tyreJoinInt = 0;






        PartsJoining.partsJoinFlorGreen = 0;
        PartsJoiningBack.partsJoinBakGreen = 0;
        PartsJoiningDoor.partsJoinDoorGreen = 0;
        PartsJoiningFront.partsJoinFrontGreen = 0;



        stickerjoining.stickerjoinInt = 0;
        tyresJoining.tyreJoinInt = 0;



        PartsJoining.partsJoinFlorBlue = 0;
        PartsJoiningBack.partsJoinBakBlue = 0;
        PartsJoiningDoor.partsJoinDoorBlue = 0;
        PartsJoiningFront.partsJoinFrontBlue = 0;



        stickerjoining.stickerjoinInt = 0;
        tyresJoining.tyreJoinInt = 0;




        PartsJoining.partsJoinFlorPurple = 0;
        PartsJoiningBack.partsJoinBakPurple = 0;
        PartsJoiningDoor.partsJoinDoorPurple = 0;
        PartsJoiningFront.partsJoinFrontPurple = 0;



        stickerjoining.stickerjoinInt = 0;
        tyresJoining.tyreJoinInt = 0;



        PartsJoining.partsJoinFlorRed = 0;
        PartsJoiningBack.partsJoinBakRed = 0;
        PartsJoiningDoor.partsJoinDoorRed = 0;
        PartsJoiningFront.partsJoinFrontRed = 0;



        stickerjoining.stickerjoinInt = 0;
        tyresJoining.tyreJoinInt = 0;



        PartsJoining.partsJoinFlorOrange = 0;
        PartsJoiningBack.partsJoinBakOrange = 0;
        PartsJoiningDoor.partsJoinDoorOrange = 0;
        PartsJoiningFront.partsJoinFrontOrange = 0;



        stickerjoining.stickerjoinInt = 0;
        tyresJoining.tyreJoinInt = 0;


        








    }

    void Update()
    {

        

    }


    void OnDisable()
    {
        Debug.Log("OnDisable");
        storeScript.SuccessfullPurchase_Event -= StoreSuccessfullEventListener;
    }
    public void SelectedSetEventListener(int tag)
    {
        Debug.Log("Name is " + tag + "Locked");
        Debug.Log("Preference Value  " + PlayerPrefs.GetInt("set" + tag));
        // For example, tag 2 reads "set2", which Start has just set to 1, so it goes to GP1. Tag 4
        // before purchase reads 0 and opens the store.
        if (PlayerPrefs.GetInt("set" + tag, 0) == 0)
        {
          storeScript.PurchaseProduct(AdNetworkID_Android.PACKAGE_NAME + ".unlock_all");
        }
        else
        {
            Debug.Log("Name is " + tag + "Un-Locked");
            // Saved before the load because BackGroundGP1 reads "set" every frame from its first
            // Update.
            PlayerPrefs.SetInt("set", tag);
            PlayerPrefs.Save();
            Application.LoadLevel("GP1");

        }
    }
	// Enabled and disabled the Request In-App Prod if the Purchase was Success  
	public void StoreSuccessfullEventListener(string sku_Id)
	{
		Debug.Log("Success InApp Purchase Event Called:    "+sku_Id);
		if (sku_Id == AdNetworkID_Android.PACKAGE_NAME+".unlock_all")
		{
			PlayerPrefs.SetInt(SKU4, 1);
			PlayerPrefs.Save();
            lockk.SetActive(false);
		}
        
	}

}
