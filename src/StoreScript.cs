/*
 * Wraps the GoogleIAB billing plugin: OnEnable starts billing and subscribes to all nine manager
 * events, Start queries the three known product ids, and OnDisable unsubscribes. Owned products
 * found by the inventory query, and purchase or consume successes, are passed to listeners through
 * SuccessfullPurchase_Event. The test product is consumed so it can be bought again. The other
 * events only log.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;


public class StoreScript : MonoBehaviour
{
  /// <summary>
  /// Known product ids are the keys; the -1 values are never read, only Contains is used.
  /// </summary>
  Hashtable table;
  bool showUnlockAllButton;
  bool enableGUI = true;

  /// <summary>
  /// Raised with the product id; for the test product it can fire twice, once on purchase success
  /// and again on consume success.
  /// </summary>
  public event System.Action<string> SuccessfullPurchase_Event;

  void OnEnable()
  {

    // Init must come before any query or purchase; OnEnable runs before Start, so the inventory
    // query follows it.
    GoogleIAB.init(AdNetworkID_Android.INAPP_ID);



    GoogleIABManager.billingSupportedEvent += billingSupportedEvent;
    GoogleIABManager.billingNotSupportedEvent += billingNotSupportedEvent;
    GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
    GoogleIABManager.queryInventoryFailedEvent += queryInventoryFailedEvent;
    GoogleIABManager.purchaseCompleteAwaitingVerificationEvent += purchaseCompleteAwaitingVerificationEvent;
    GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
    GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent;
    GoogleIABManager.consumePurchaseSucceededEvent += consumePurchaseSucceededEvent;
    GoogleIABManager.consumePurchaseFailedEvent += consumePurchaseFailedEvent;
  }



  void Start()
  {
    table = new Hashtable();
    table.Add(AdNetworkID_Android.PACKAGE_NAME + ".unlock_all", -1);
    table.Add(AdNetworkID_Android.PACKAGE_NAME + ".removeads", -1);
    table.Add("android.test.purchased", -1);

    // Same three ids as the table, sent in one query whose results arrive in
    // queryInventorySucceededEvent.
    string[] skus = new string[] { AdNetworkID_Android.PACKAGE_NAME + ".unlock_all", AdNetworkID_Android.PACKAGE_NAME + ".removeads", "android.test.purchased" };

    GoogleIAB.queryInventory(skus);

  }



  void OnDisable()
  {
    GoogleIABManager.billingSupportedEvent -= billingSupportedEvent;
    GoogleIABManager.billingNotSupportedEvent -= billingNotSupportedEvent;
    GoogleIABManager.queryInventorySucceededEvent -= queryInventorySucceededEvent;
    GoogleIABManager.queryInventoryFailedEvent -= queryInventoryFailedEvent;
    GoogleIABManager.purchaseCompleteAwaitingVerificationEvent -= purchaseCompleteAwaitingVerificationEvent;
    GoogleIABManager.purchaseSucceededEvent -= purchaseSucceededEvent;
    GoogleIABManager.purchaseFailedEvent -= purchaseFailedEvent;
    GoogleIABManager.consumePurchaseSucceededEvent -= consumePurchaseSucceededEvent;
    GoogleIABManager.consumePurchaseFailedEvent -= consumePurchaseFailedEvent;
  }


  void billingSupportedEvent()
  {
    Debug.Log(" *** billingSupportedEvent");
  }


  void billingNotSupportedEvent(string error)
  {
    Debug.Log(" *** billingNotSupportedEvent  " + error);
  }


  void queryInventorySucceededEvent(List<GooglePurchase> purchases, List<GoogleSkuInfo> skus)
  {
    Debug.Log(string.Format("  ***  queryInventorySucceededEvent. total purchases: {0}, total skus: {1}", purchases.Count, skus.Count));
    Prime31.Utils.logObject(purchases);
    Prime31.Utils.logObject(skus);


    // First pass: an owned test purchase is consumed once and the loop stops; consuming lets it be
    // bought again and later triggers consumePurchaseSucceededEvent.
    for (int i = 0; i < purchases.Count; ++i)
    {
      if (table.Contains(purchases[i].productId) && purchases[i].productId == "android.test.purchased")
      {

        GoogleIAB.consumeProduct("android.test.purchased");
        Debug.Log("#####  queryInventorySucceededEvent():  Test Purchase Consumed");

        break;

      }
    }

    // Second pass: every owned unlock_all or removeads product calls UnlockAll and notifies
    // listeners, so a past purchase is restored on each launch; for example, owning removeads
    // makes RemoveAds save showAds as 1 again.
    for (int i = 0; i < purchases.Count; ++i)
    {
      if (table.Contains(purchases[i].productId))
      {
        if (purchases[i].productId == AdNetworkID_Android.PACKAGE_NAME + ".unlock_all" || purchases[i].productId == AdNetworkID_Android.PACKAGE_NAME + ".removeads")
        {
          UnlockAll();

          if (SuccessfullPurchase_Event != null)
          {
            SuccessfullPurchase_Event(purchases[i].productId);
          }
        }
      }

    }





  }


  void queryInventoryFailedEvent(string error)
  {
    Debug.Log(" *** queryInventoryFailedEvent  " + error);
  }


  void purchaseCompleteAwaitingVerificationEvent(string purchaseData, string signature)
  {
    Debug.Log(" *** purchaseCompleteAwaitingVerificationEvent. purchaseData  " + purchaseData + ", signature  " + signature);
  }


  void purchaseSucceededEvent(GooglePurchase purchase)
  {
    Debug.Log(" ***---- purchaseSucceededEvent  " + purchase);


    // The test product is consumed at once and reported; a real product is reported only when it
    // is one of the two known ids and a listener exists.
    if (purchase.productId == "android.test.purchased")
    {
      GoogleIAB.consumeProduct("android.test.purchased");
      if (SuccessfullPurchase_Event != null)
      {
        SuccessfullPurchase_Event(purchase.productId);
      }
    }
    else
    {
      if (SuccessfullPurchase_Event != null)
      {

        if (purchase.productId == AdNetworkID_Android.PACKAGE_NAME + ".unlock_all" || purchase.productId == AdNetworkID_Android.PACKAGE_NAME + ".removeads")
        {
          SuccessfullPurchase_Event(purchase.productId);
        }
      }
    }
  }


  void purchaseFailedEvent(string error)
  {
    Debug.Log(" *** purchaseFailedEvent  " + error);
  }


  void consumePurchaseSucceededEvent(GooglePurchase purchase)
  {
    Debug.Log(" ***----- consumePurchaseSucceededEvent  " + purchase);
    if (SuccessfullPurchase_Event != null)
    {
      SuccessfullPurchase_Event(purchase.productId);
    }
  }


  void consumePurchaseFailedEvent(string error)
  {
    Debug.Log(" *** consumePurchaseFailedEvent  " + error);
  }
  /// <summary>
  /// Starts the plugin's purchase flow; the outcome arrives later through purchaseSucceededEvent or
  /// purchaseFailedEvent.
  /// </summary>
  public void PurchaseProduct(string sku)
  {
    GoogleIAB.purchaseProduct(sku);

  }

  void UnlockAll()
  {

  }

  /// <summary>
  /// True only for local-network or mobile-data reachability; NotReachable gives false.
  /// </summary>
  public bool isInternetConnected()
  {
    return (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) ||
            (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork);

  }

}
