using UnityEngine;

/// <summary>
/// The store and ad settings of the Android build, and the ad calls that go through them.
/// </summary>
public class AdNetworkID_Android {

  public const string PACKAGE_NAME = "com.example.school.bus.mechanic";

  // The Play licence key for billing. None is shipped.
  public const string INAPP_ID = "";

  public const string EMAIL_SUBJECT = "Feedback";
  public const string EMAIL_VERSION = "1.0";
  public const string EMAIL_ID = "feedback@example.com";

  public static void LoadAdNetworks()
  {
    LeadBolt.start();
  }

  public static void showLeadBoltInterstitial()
  {
    LeadBolt.showInterstitial();
  }

  public static void showLeadBoltAlert()
  {
    LeadBolt.showAlert();
  }
}
