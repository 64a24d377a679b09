/*
 * Covers the set selection scenes: which sets are marked open in PlayerPrefs, which scene an open
 * set loads, how the locked fourth set starts an unlock_all purchase, and how owned purchases come
 * back after PlayerPrefs is wiped. The assembly attribute turns off parallel runs, because the
 * tests share static fields, PlayerPrefs and Debug.lines through Game and Host.
 */
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SelectionTests
{
    [Fact]
    public void LockedSetStartsThePurchaseWhichTheStoreAnswersUnpaid()
    {
        Game.Start("CharacterSelection");

        Host.Click("set4");

        // The store answers unpaid, so set4 stays 0, the lock stays and no scene is loaded.
        Assert.Contains("[billing] purchaseProduct com.example.school.bus.mechanic.unlock_all: unpaid", Debug.lines);
        Assert.Equal(0, PlayerPrefs.GetInt("set4"));
        Assert.True(Game.Shown("lockk"));
        Assert.Equal("CharacterSelection", Application.loadedLevelName);
    }

    [Fact]
    public void StartResetsTheRoundAndAnUnlockedSetLoadsTheBuildScene()
    {
        // gotToPaintChek is set to 1 first so the test can see that entering CharacterSelection
        // sets it back to 0.
        goToPaintScene.gotToPaintChek = 1;
        Game.Start("CharacterSelection");

        Assert.Equal(0, goToPaintScene.gotToPaintChek);
        // Game.Start deleted all PlayerPrefs, so the scene itself writes sets 1 to 3 as open (1)
        // and set 4 as locked (0).
        Assert.Equal(new[] { 1, 1, 1, 0 }, new[] { 1, 2, 3, 4 }.Select(i => PlayerPrefs.GetInt("set" + i)));
        Assert.Contains("[ad] Chartboost.showInterstitial", Debug.lines);
        Assert.Contains("[ad] AdMob.showAdMob", Debug.lines);

        Host.Click("set2");
        // The chosen set number is stored under the key set, and then GP1 loads.
        Assert.Equal(2, PlayerPrefs.GetInt("set"));
        Assert.Equal("GP1", Application.loadedLevelName);
    }

    [Fact]
    public void OnlyABoughtUnlockAllUnlocksSetFour()
    {
        Game.Start("CharacterSelection");
        Host.Frame();

        // A removeads success must not unlock set 4; only unlock_all hides lockk and writes set4
        // as 1.
        GoogleIAB.testPurchaseSucceeded(Game.Package + ".removeads");
        Assert.True(Game.Shown("lockk"));
        GoogleIAB.testPurchaseSucceeded(Game.Package + ".unlock_all");
        Assert.False(Game.Shown("lockk"));
        Assert.Equal(1, PlayerPrefs.GetInt("set4"));

        Host.Click("set4");
        Assert.Equal("GP1", Application.loadedLevelName);
    }

    [Fact]
    public void CarSetMenuLocksSetFourAndLoadsTheCarSceneForAnUnlockedSet()
    {
        Game.Start("CarSetMenu");
        Assert.True(Game.Shown("lockk"));
        Assert.True(Host.Obj("mainMenu").audio.isPlaying);

        Host.Click("set4");
        Assert.Contains("[billing] purchaseProduct " + Game.Package + ".unlock_all: unpaid", Debug.lines);
        Assert.Equal(0, PlayerPrefs.GetInt("set4"));

        Host.Click("set3");
        Assert.Equal(3, PlayerPrefs.GetInt("set"));
        // For the same kind of open set, CarSetMenu loads CarSelectionScene instead of GP1.
        Assert.Equal("CarSelectionScene", Application.loadedLevelName);
    }

    [Fact]
    public void BackButtonsLeadToTheMenus()
    {
        Game.Start("CharacterSelection");
        Host.Click("back");
        Assert.Equal("MainMenu", Application.loadedLevelName);

        // homeBrn leads to MainMenu, while back and refreshBtn both return to CharacterSelection.
        foreach (var (button, level) in new[] { ("homeBrn", "MainMenu"), ("back", "CharacterSelection"), ("refreshBtn", "CharacterSelection") })
        {
            Host.Load("GP1");
            Host.Click(button);
            Assert.Equal(level, Application.loadedLevelName);
        }
    }

    [Fact]
    public void OwnedPurchasesAreRestoredOnANewInstall()
    {
        Game.Start("MainMenu");
        GoogleIAB.testPurchaseSucceeded(Game.Package + ".removeads");
        GoogleIAB.testPurchaseSucceeded(Game.Package + ".unlock_all");
        // Deleting PlayerPrefs after both purchases leaves them owned in GoogleIAB but drops the
        // saved flags, as on a new install.
        PlayerPrefs.DeleteAll();

        Host.Load("MainMenu");
        // The flags are checked only after Host.Frames(0.1f), so restoring is expected within that
        // span rather than on load.
        Host.Frames(0.1f);
        Assert.Equal(1, PlayerPrefs.GetInt("showAds"));
        Assert.False(Game.Shown("removeAds"));

        Host.Load("CharacterSelection");
        Host.Frames(0.1f);
        Assert.Equal(1, PlayerPrefs.GetInt("set4"));
        Assert.False(Game.Shown("lockk"));
    }
}

/// <summary>
/// Checks that leaving a round through back clears the tyres counted so far, so counts from earlier
/// rounds never add up to showing GoToPAint.
/// </summary>
public class NewRoundTests
{
    [Fact]
    public void ANewRoundStartsWithNoTyresCounted()
    {
        Game.Round(1);
        Host.Drop("tyr1", "tyre2");
        Host.Drop("tyr1", "tyre3");

        Host.Click("back");
        Host.Click("set1");
        Host.Drop("tyr1", "tyre1");
        Host.Drop("stkr1", "sticker1");
        Assert.False(Game.Shown("GoToPAint"));

        Host.Click("back");
        Host.Click("set3");
        Host.Drop("tyr1", "tyre1");
        Host.Drop("tyr1", "tyre2");
        Host.Drop("stkr1", "sticker1");
        // With the earlier counts cleared, two tyres and a sticker in set 3 still leave GoToPAint
        // hidden.
        Assert.False(Game.Shown("GoToPAint"));
    }
}
