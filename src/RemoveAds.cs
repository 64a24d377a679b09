/*
 * Remove-ads button that owns a StoreScript: it adds one at Start, listens for its success event
 * and starts the removeads purchase on press; on success it saves showAds as 1, hides the button
 * and stops AdMob.
 */
using UnityEngine;

public class RemoveAds : MonoBehaviour {

  public Sprite ChangeTexture;

  public Sprite ChangeTexture2;
  public GameObject removeAds;
  private StoreScript storeScript;
  void Start()
  {

    // Added at runtime, so the store component's OnEnable registers the billing handlers and its
    // Start then queries the inventory.
    storeScript = gameObject.AddComponent<StoreScript>();
    storeScript.SuccessfullPurchase_Event += StoreSuccessfullEventListener;
  }
  void Update()
  {
    if (PlayerPrefs.GetInt("showAds") == 1)
    {
      removeAds.SetActive(false);
    }
  }
  void OnDisable()
  {
    Debug.Log("OnDisable");
    storeScript.SuccessfullPurchase_Event -= StoreSuccessfullEventListener;
  }
  public void SelectedSetEventListener(int tag)
  {
    Debug.Log("Name is Locked");
    Debug.Log("Preference Value" + PlayerPrefs.GetInt("showAds"));
    // Starts a purchase only while no removal has been saved; an unset key reads as 0.
    if (PlayerPrefs.GetInt("showAds") == 0)
    {
      storeScript.PurchaseProduct(AdNetworkID_Android.PACKAGE_NAME + ".removeads");
    }
  }
  public void StoreSuccessfullEventListener(string sku_Id)
  {
    Debug.Log("Success InApp Purchase Event Called:    " + sku_Id);
    // This saved flag is what MainMenu and Update check to hide the button, now and on later
    // launches.
    PlayerPrefs.SetInt("showAds", 1);
    PlayerPrefs.Save();
    removeAds.SetActive(false);

    AdMob.stopAdMob();

  }
  void OnMouseDown()
  {


    if (MainMenu.ExitInt == 1)
    {
      if (SounDBtn.soundBool == true)
      {

        audio.Play();
      }

      GetComponent<SpriteRenderer>().sprite = ChangeTexture2;
    }
    storeScript.PurchaseProduct(AdNetworkID_Android.PACKAGE_NAME + ".removeads");
  }
  void OnMouseUp()
  {

    if (MainMenu.ExitInt == 1)
    {
      GetComponent<SpriteRenderer>().sprite = ChangeTexture;
    }
  }
}
