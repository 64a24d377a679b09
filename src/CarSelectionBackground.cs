/*
 * Sets up a set-selection screen. It plays menu music, shows an interstitial unless ads are off,
 * marks sets 1 to 3 as owned, and keeps set 4 locked until it is bought. Taps on the four set
 * buttons either save the set and load CarSelectionScene or start the unlock_all purchase. A
 * successful purchase unlocks set 4.
 */
using UnityEngine;

public class CarSelectionBackground : MonoBehaviour {
    /// <summary>
    /// PlayerPrefs keys rather than store ids: 1 means owned, and 0 or a missing key means locked.
    /// </summary>
    const string SKU1 = "set1";
    const string SKU2 = "set2";
    const string SKU3 = "set3";
    const string SKU4 = "set4";

    private StoreScript storeScript;
    public GameObject mainMenu;

    public GameObject lockk;


    public string[] skus = new string[]{"com.brilarel.set1" , "com.brilarel.set2" , "com.brilarel.set3" , "com.brilarel.set4"};

    public static int a = 0;
	void Start () {

       

        lockk.SetActive(false);


        if (MusicBtn.musicBool == true)
        {
            mainMenu.audio.Play();

        }
        if (PlayerPrefs.GetInt("showAds") != 1)
        {
            Chartboost.CBBinding.showInterstitial(string.Empty);
        }
        PlayerPrefs.SetInt(SKU1, 1);
        PlayerPrefs.SetInt(SKU2, 1);
        PlayerPrefs.SetInt(SKU3, 1);







        // A missing key reads 0, so on first run set 4 is stored as 0 and the lock stays shown
        // until a purchase stores 1.
        if (PlayerPrefs.GetInt(SKU4) != 1)
        {
            
            PlayerPrefs.SetInt(SKU4, 0);
            lockk.SetActive(true);
        }

        
        PlayerPrefs.Save();
		
	
		storeScript = gameObject.AddComponent<StoreScript>();
		storeScript.SuccessfullPurchase_Event  += StoreSuccessfullEventListener;
       // Find needs active objects named exactly set1 to set4, each carrying Set1. A missing one
       // throws here, and the buttons after it are left without a listener.
       GameObject.Find("set1").GetComponent<Set1>().CarSetClickEvent += SelectedSetEventListener;
        GameObject.Find("set2").GetComponent<Set1>().CarSetClickEvent += SelectedSetEventListener;
        GameObject.Find("set3").GetComponent<Set1>().CarSetClickEvent += SelectedSetEventListener;
        GameObject.Find("set4").GetComponent<Set1>().CarSetClickEvent += SelectedSetEventListener;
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
        // Tag 4 reads "set4", the same key as SKU4. The default of 0 makes any tag with no saved
        // key count as locked, so it starts the purchase.
        if (PlayerPrefs.GetInt("set" + tag, 0) == 0)
        {
          storeScript.PurchaseProduct(AdNetworkID_Android.PACKAGE_NAME + ".unlock_all");
        }
        else
        {
            Debug.Log("Name is " + tag + "Un-Locked");
            PlayerPrefs.SetInt("set", tag);
            PlayerPrefs.Save();
            Application.LoadLevel("CarSelectionScene");
        }
    }
	// Enabled and disabled the Request In-App Prod if the Purchase was Success  
	public void StoreSuccessfullEventListener(string sku_Id)
	{
		Debug.Log("Success InApp Purchase Event Called:    "+sku_Id);
		if (sku_Id == AdNetworkID_Android.PACKAGE_NAME+".unlock_all")
		{
			// unlock_all stores only set 4 as owned, since sets 1 to 3 are already set to 1 on
			// every start.
			PlayerPrefs.SetInt(SKU4, 1);
			PlayerPrefs.Save();
            lockk.SetActive(false);
		}
        
	}

}
