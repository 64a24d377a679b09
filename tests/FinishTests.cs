/*
 * Tests the finish and finished-bus scenes: each test starts from Game.Round or Game.Start, clicks
 * or drops objects through Host, then checks which objects are active, the sprite names,
 * PlayerPrefs values and the lines written to Debug.lines. Because Game.Start deletes all
 * PlayerPrefs and clears Debug.lines, RateDiagPref begins at 0 and only this test's log lines are
 * seen.
 */
using UnityEngine;
using Xunit;

public class FinishTests
{
    [Fact]
    public void FinishShowsTheFinalViewTheRateDialogAndAnAd()
    {
        Game.Round(1);

        Host.Click("gotOFinal");

        Assert.True(Game.Shown("bg2") && Game.Shown("logo") && Game.Shown("homeBrn") && Game.Shown("refreshBtn"));
        Assert.False(Game.Shown("bg1") || Game.Shown("paintTools") || Game.Shown("bars"));
        // The rate dialog opens over the final view, and gamesss stays hidden until the dialog is
        // dismissed, as the Likelater test shows.
        Assert.True(Game.Shown("rateUsDiog") && !Game.Shown("gamesss"));
        // Ad calls are checked only through the text written to Debug.lines.
        Assert.Contains("[ad] HZInterstitialAd.show", Debug.lines);
    }

    [Fact]
    public void LikeNowOpensTheStorePageSavesTheRatingAndTurnsTheTyres()
    {
        Game.Round(1);
        Host.Click("gotOFinal");

        Host.Click("likeNow");
        Host.Frame();

        // The expected store link is built from Game.Package, so it follows that constant.
        Assert.Contains("[app] OpenURL market://details?id=" + Game.Package, Debug.lines);
        // RateDiagPref is 0 after Game.Start, and likeNow sets it to 1; Likelater below leaves it
        // at 0.
        Assert.Equal(1, PlayerPrefs.GetInt("RateDiagPref"));
        Assert.False(Game.Shown("rateUsDiog") || Game.Shown("transparentImage"));
        // The tyre turn is checked only after Host.Frame has run, not right after the click.
        Assert.True(Host.Obj("tyre1").transform.eulerAngles.z < 0);
    }

    [Fact]
    public void LikeLaterClosesTheDialogAndTheBackgroundScrollsAndWraps()
    {
        Game.Round(1);
        Host.Click("gotOFinal");

        Host.Click("Likelater");
        Assert.False(Game.Shown("rateUsDiog"));
        Assert.True(Game.Shown("gamesss"));
        Assert.Equal(0, PlayerPrefs.GetInt("RateDiagPref"));
        Host.Frames(1);
        // After one step bg2 is left of -1, and ten steps later it is back above -14, so the
        // background is expected to wrap rather than scroll away for good.
        Assert.True(Host.Obj("bg2").transform.position.x < -1);
        Assert.True(Host.Obj("tyre1").transform.eulerAngles.z < 0);
        Host.Frames(10);
        Assert.True(Host.Obj("bg2").transform.position.x > -14);
    }

    [Fact]
    public void RateLaterClosesTheDialog()
    {
        Game.Start("GP3");

        Host.Click("RateLater");

        Assert.False(Game.Shown("rateUsDiog") || Game.Shown("like") || Game.Shown("later"));
        // RateUsInt is a static field that Game.Start does not reset, so this 1 stays for later
        // tests in the same run.
        Assert.Equal(1, BackGround.RateUsInt);
        Assert.Equal(0, PlayerPrefs.GetInt("RateDiagPref"));
    }

    [Fact]
    public void TheFinishedBusShowsTheSavedSetHintTyresAndStickerThenTheButton()
    {
        Game.Round(2);
        Host.Drop("tyr5", "tyre1");
        Host.Drop("tyr6", "tyre2");
        Host.Drop("tyr7", "tyre3");
        Host.Drop("stkr4", "sticker1");

        Host.Click("toGP3");
        Host.Frame();

        Assert.Equal("GP3", Application.loadedLevelName);
        Assert.NotNull(GameObject.Find("f"));
        Assert.True(Game.Shown("bus2") && Game.Shown("B2_hint_yelow") && Game.Shown("b2_tyres"));
        Assert.False(Game.Shown("bus1") || Game.Shown("Btn"));
        // Each dropped piece sets its target's sprite: tyr5 on tyre1 gives changeTextureTyre5, and
        // stkr4 on sticker1 gives st4.
        Assert.Equal(new[] { "changeTextureTyre5", "changeTextureTyre6", "changeTextureTyre7", "st4" },
            new[] { Game.Sprite("tyre1"), Game.Sprite("tyre2"), Game.Sprite("tyre3"), Game.Sprite("sticker1") });
        Host.Frames(8);
        // Btn is hidden at first and shows only after eight more steps.
        Assert.True(Game.Shown("Btn"));
    }

    [Fact]
    public void RatingThroughLikeRateEndsTheRateDialog()
    {
        Game.Start("GP3");

        Host.Click("LikeRate");
        // LikeRate is pressed in GP3, then a later GP1 round reaches gotOFinal to check that the
        // rate dialog stays closed there.
        Host.Load("GP1");
        Host.Frame();
        Host.Click("gotOFinal");

        Assert.False(Game.Shown("rateUsDiog"));
        Assert.Equal(1, goToFinal.TyreValue);
    }

    [Fact]
    public void EachStickerTargetShowsOnTheFinishedBus()
    {
        Game.Round(1);
        Host.Drop("stkr3", "sticker2");
        Host.Drop("stkr4", "sticker3");
        Host.Drop("stkr5", "sticker4");

        Host.Click("toGP3");
        Host.Frame();

        // The sprite name joins the sticker and target numbers: stkr3 on sticker2 gives st23 and
        // stkr4 on sticker3 gives st34, while stkr4 on sticker1 gives st4.
        Assert.Equal("st23", Game.Sprite("sticker2"));
        Assert.Equal("st34", Game.Sprite("sticker3"));
        Assert.Equal("st45", Game.Sprite("sticker4"));
    }
}
