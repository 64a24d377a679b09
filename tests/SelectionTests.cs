using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SelectionTests
{
    static bool Logged(string line) { return Debug.lines.Contains(line); }

    [Fact]
    public void LockedSetStartsThePurchaseWhichTheStoreAnswersUnpaid()
    {
        PlayerPrefs.DeleteAll();
        Host.Load("CharacterSelection");
        Host.Frame();
        Debug.lines.Clear();

        Host.Click("set4");

        Assert.True(Logged("[billing] purchaseProduct com.example.school.bus.mechanic.unlock_all: unpaid"));
        Assert.Equal(0, PlayerPrefs.GetInt("set4"));
        Assert.True(Host.Obj("lockk").activeSelf);
        Assert.Equal("CharacterSelection", Application.loadedLevelName);
    }
}
