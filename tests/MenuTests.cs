/*
 * Drives the MainMenu scene through Host clicks and checks audio playback, toggle visibility,
 * scene changes and the ad, billing, Android and app lines logged to Debug.lines. The remove-ads
 * tests depend on the PlayerPrefs key showAds, which is 0 after Game.Start and becomes 1 once a
 * removeads purchase succeeds. Once it is 1, every scene is expected to skip its ad display calls.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
    [Fact]
    public void StartLoadsTheAdsShowsTheTogglesAndHidesTheExitDialog()
    {
        Game.Start("MainMenu");

        Assert.Contains("[ad] LeadBolt.start", Debug.lines);
        Assert.Contains("[ad] HZInterstitialAd.show", Debug.lines);
        // Game.Start sets MusicBtn.musicBool to true, so the music on BakGround plays from the
        // start.
        Assert.True(Host.Obj("BakGround").audio.isPlaying);
        // music1 and sound1 are shown while music and sound are on, and music2 and sound2 while
        // they are off, so each pair shows only one button.
        Assert.True(Game.Shown("music1") && Game.Shown("sound1"));
        Assert.False(Game.Shown("music2") || Game.Shown("sound2"));
        Assert.False(Game.Shown("exit") || Game.Shown("TransparentBackground"));
    }

    [Fact]
    public void MusicAndSoundTogglesAndTheClickSoundFollowingThem()
    {
        Game.Start("MainMenu");

        Host.Click("music1");
        Assert.False(Host.Obj("BakGround").audio.isPlaying);
        Assert.True(Game.Shown("music2") && !Game.Shown("music1"));
        Host.Click("music2");
        Assert.True(Host.Obj("BakGround").audio.isPlaying);
        Assert.True(Game.Shown("music1") && !Game.Shown("music2"));

        Host.Click("sound1");
        Assert.True(Game.Shown("sound2") && !Game.Shown("sound1"));
        // MoreAps plays its click sound only while sound is on, so clicking it here tests the
        // sound toggle.
        Host.Click("MoreAps");
        Assert.False(Host.Obj("MoreAps").audio.isPlaying);
        Host.Click("sound2");
        Assert.True(Game.Shown("sound1") && !Game.Shown("sound2"));
        Host.Click("MoreAps");
        Assert.True(Host.Obj("MoreAps").audio.isPlaying);
    }

    [Fact]
    public void PlayLoadsCharacterSelection()
    {
        Game.Start("MainMenu");

        Host.Click("Play");

        Assert.Equal("CharacterSelection", Application.loadedLevelName);
        Assert.True(Host.Obj("set1").GetComponent<Set1>() != null);
    }

    [Fact]
    public void ExitDialogOpensWithAnAdLeavesPlayAndFeedbackInertClosesAndQuits()
    {
        Game.Start("MainMenu");

        Host.Click("Exit");
        Assert.True(Game.Shown("exit") && Game.Shown("TransparentBackground"));
        Assert.Contains("[ad] LeadBolt.showInterstitial", Debug.lines);
        // While the exit dialog is open, Play and Feedback do nothing: the level stays MainMenu
        // and no android line is logged.
        Host.Click("Play");
        Host.Click("Feedback");
        Assert.Equal("MainMenu", Application.loadedLevelName);
        Assert.DoesNotContain(Debug.lines, l => l.StartsWith("[android]"));

        Host.Click("exitNo");
        Assert.False(Game.Shown("exit") || Game.Shown("TransparentBackground"));
        // exitYes is clicked after exitNo has closed the dialog, and Quit is still logged.
        Host.Click("exitYes");
        Assert.Contains("[app] Quit", Debug.lines);
    }

    [Fact]
    public void FeedbackMailsThroughTheAndroidBridgeAndMoreAppsOpensTheStore()
    {
        Game.Start("MainMenu");

        Host.Click("Feedback");
        Host.Click("MoreAps");

        Assert.Contains("[android] com.oas.emailcompose.EmailActivity.instance().sendEmail(Feedback, "
            + Game.Package + ", 1.0, feedback@example.com)", Debug.lines);
        Assert.Contains("[app] OpenURL market://search?q=pub:Sample Publisher", Debug.lines);
    }

    [Fact]
    public void RemoveAdsIsAnsweredUnpaidAndOnlyASuccessRemovesThem()
    {
        Game.Start("MainMenu");
        Host.Frame();

        Host.Click("removeAds");
        // The store answers unpaid, so the button stays and showAds stays 0; only
        // testPurchaseSucceeded completes the purchase.
        Assert.Contains("[billing] purchaseProduct " + Game.Package + ".removeads: unpaid", Debug.lines);
        Assert.True(Game.Shown("removeAds"));
        Assert.Equal(0, PlayerPrefs.GetInt("showAds"));

        GoogleIAB.testPurchaseSucceeded(Game.Package + ".removeads");
        Assert.Equal(1, PlayerPrefs.GetInt("showAds"));
        Assert.False(Game.Shown("removeAds"));
        // The same success also stops AdMob.
        Assert.Contains("[ad] AdMob.stopAdMob", Debug.lines);
    }

    [Fact]
    public void WithAdsRemovedNoSceneShowsAnAd()
    {
        Game.Start("MainMenu");
        // showAds is set after the first start, and the log is cleared so that the ads from that
        // start are not counted.
        PlayerPrefs.SetInt("showAds", 1);
        Debug.lines.Clear();

        Host.Load("MainMenu");
        Host.Frame();
        Assert.False(Game.Shown("removeAds"));
        Host.Click("Exit");
        Host.Load("CharacterSelection");
        Host.Frame();
        Host.Load("GP1");
        Host.Frame();
        Host.Click("TyresBtn");
        Host.Click("gotOFinal");

        // Only LeadBolt.start may appear among the ad lines: it is logged even with ads removed,
        // while each show call in MainMenu, the exit dialog, CharacterSelection and GP1 must be
        // skipped.
        Assert.Equal(new[] { "[ad] LeadBolt.start" }, Debug.lines.Where(l => l.StartsWith("[ad]")));
    }
}
