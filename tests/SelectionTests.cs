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
