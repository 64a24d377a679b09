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
        Assert.True(Host.Obj("BakGround").audio.isPlaying);
        Assert.True(Game.Shown("music1") && Game.Shown("sound1"));
        Assert.False(Game.Shown("music2") || Game.Shown("sound2"));
        Assert.False(Game.Shown("exit") || Game.Shown("TransparentBackground"));
    }

    [Fact]
    public void PlayLoadsCharacterSelection()
    {
        Game.Start("MainMenu");

        Host.Click("Play");

        Assert.Equal("CharacterSelection", Application.loadedLevelName);
        Assert.True(Host.Obj("set1").GetComponent<Set1>() != null);
    }
}
