using UnityEngine;
using Xunit;

public class FinishTests
{
    [Fact]
    public void RatingThroughLikeRateEndsTheRateDialog()
    {
        Game.Start("GP3");

        Host.Click("LikeRate");
        Host.Load("GP1");
        Host.Frame();
        Host.Click("gotOFinal");

        Assert.False(Game.Shown("rateUsDiog"));
        Assert.Equal(1, goToFinal.TyreValue);
    }

    [Fact]
    public void EachStickerTargetShowsOnTheFinishedBus()
    {
        Game.Start("GP1");
        Host.Drop("stkr3", "sticker2");
        Host.Drop("stkr4", "sticker3");
        Host.Drop("stkr5", "sticker4");

        Host.Click("toGP3");
        Host.Frame();

        Assert.Equal("st23", Game.Sprite("sticker2"));
        Assert.Equal("st34", Game.Sprite("sticker3"));
        Assert.Equal("st45", Game.Sprite("sticker4"));
    }
}
