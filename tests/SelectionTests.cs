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

        Assert.Contains("[billing] purchaseProduct com.example.school.bus.mechanic.unlock_all: unpaid", Debug.lines);
        Assert.Equal(0, PlayerPrefs.GetInt("set4"));
        Assert.True(Game.Shown("lockk"));
        Assert.Equal("CharacterSelection", Application.loadedLevelName);
    }
}

public class NewRoundTests
{
    [Fact]
    public void ANewRoundStartsWithNoTyresCounted()
    {
        Game.Start("GP1");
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
        Assert.False(Game.Shown("GoToPAint"));
    }
}
