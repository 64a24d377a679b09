// Stand-in for the Google Play billing plug-in (GoogleIAB, GoogleIABManager, GooglePurchase,
// GoogleSkuInfo, Prime31.Utils). No store is reached and every purchase is answered unpaid:
// purchaseProduct fires purchaseFailedEvent, and the inventory holds only what a test's own call
// to testPurchaseSucceeded has put there.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class GooglePurchase
{
    public string productId;
    public override string ToString() { return productId; }
}

public class GoogleSkuInfo { }

public static class GoogleIABManager
{
    public static event Action billingSupportedEvent;
    public static event Action<string> billingNotSupportedEvent;
    public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
    public static event Action<string> queryInventoryFailedEvent;
    public static event Action<string, string> purchaseCompleteAwaitingVerificationEvent;
    public static event Action<GooglePurchase> purchaseSucceededEvent;
    public static event Action<string> purchaseFailedEvent;
    public static event Action<GooglePurchase> consumePurchaseSucceededEvent;
    public static event Action<string> consumePurchaseFailedEvent;

    internal static void queryInventorySucceeded(List<GooglePurchase> purchases, List<GoogleSkuInfo> skus)
    {
        if (queryInventorySucceededEvent != null) queryInventorySucceededEvent(purchases, skus);
    }

    internal static void purchaseSucceeded(GooglePurchase purchase)
    {
        if (purchaseSucceededEvent != null) purchaseSucceededEvent(purchase);
    }

    internal static void purchaseFailed(string error)
    {
        if (purchaseFailedEvent != null) purchaseFailedEvent(error);
    }

    internal static void consumePurchaseSucceeded(GooglePurchase purchase)
    {
        if (consumePurchaseSucceededEvent != null) consumePurchaseSucceededEvent(purchase);
    }

    internal static void consumePurchaseFailed(string error)
    {
        if (consumePurchaseFailedEvent != null) consumePurchaseFailedEvent(error);
    }
}

public static class GoogleIAB
{
    static readonly HashSet<string> owned = new HashSet<string>();

    /// <summary>
    /// The key is ignored, and neither billingSupportedEvent nor billingNotSupportedEvent is ever
    /// raised, while the plug-in answers init with one of them.
    /// </summary>
    public static void init(string publicKey) { Debug.Log("[billing] init"); }

    public static void queryInventory(string[] skus)
    {
        var purchases = skus.Where(owned.Contains).Select(s => new GooglePurchase { productId = s }).ToList();
        Debug.Log("[billing] queryInventory: " + purchases.Count + " owned");
        // The event is raised before this call returns, unlike the plug-in, which answers later
        // once the store replies. Every GoogleSkuInfo is empty.
        GoogleIABManager.queryInventorySucceeded(purchases, skus.Select(s => new GoogleSkuInfo()).ToList());
    }

    public static void purchaseProduct(string sku)
    {
        Debug.Log("[billing] purchaseProduct " + sku + ": unpaid");
        GoogleIABManager.purchaseFailed("unpaid: " + sku);
    }

    public static void consumeProduct(string sku)
    {
        Debug.Log("[billing] consumeProduct " + sku);
        if (owned.Remove(sku)) GoogleIABManager.consumePurchaseSucceeded(new GooglePurchase { productId = sku });
        else GoogleIABManager.consumePurchaseFailed("not owned: " + sku);
    }

    // For tests only: the store's answer that sku was paid for. Nothing in the game, the host
    // or a setting calls it.
    public static void testPurchaseSucceeded(string sku)
    {
        owned.Add(sku);
        GoogleIABManager.purchaseSucceeded(new GooglePurchase { productId = sku });
    }
}

namespace Prime31
{
    public static class Utils
    {
        public static void logObject(object obj)
        {
            var items = obj as System.Collections.IEnumerable;
            Debug.Log(items == null ? obj : string.Join(", ", items.Cast<object>()));
        }
    }
}
