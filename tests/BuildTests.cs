/*
 * Runs xUnit facts on the bus-building scene. Each one starts through Game, drives the scene with
 * Host's clicks, drops and frames, then checks what Game.Shown and Game.Sprite report, the audio
 * state, the values saved in PlayerPrefs and the tagged lines in Debug.lines. Host's object table,
 * PlayerPrefs and Debug.lines are all static, so they live for the whole test run.
 */
using UnityEngine;
using Xunit;

public class BuildTests
{
    [Fact]
    public void StartAdvancesTheHintShowsTheFrameAndAtEightSecondsTheHintAndParts()
    {
        Game.Round(2);
        // A hint colour of 1 here is what PartsInTheHintColourEarnTheTrophy calls a fresh start's
        // yellow.
        Assert.Equal(1, PlayerPrefs.GetInt("a"));
        Assert.True(Game.Shown("frm2"));
        // After 7 more seconds neither the yellow hint nor the parts are up; one more second shows
        // both, so they appear between 7 and 8 s.
        Host.Frames(7);
        Assert.False(Game.Shown("B2_hint_yelow") || Game.Shown("parts_b2"));

        Host.Frames(1);
        Assert.True(Game.Shown("B2_hint_yelow") && Game.Shown("parts_b2"));
        Assert.True(Host.Obj("Frampicker2").transform.position.y > 0);
    }

    [Fact]
    public void HintColourWrapsFromSixToOne()
    {
        Game.Start("MainMenu");
        // Colour 6 is set before the scene loads, and one frame runs its Starts; reading back 1
        // shows the colour steps past 6 to 1.
        PlayerPrefs.SetInt("a", 6);
        Host.Load("GP1");
        Host.Frame();
        Assert.Equal(1, PlayerPrefs.GetInt("a"));
    }

    [Fact]
    public void EachPartButtonShowsOnlyItsGroup()
    {
        Game.Round(1);
        // Group names end in the bus number, for example topPartsb3 for bus 3. Bus 4's third
        // button is part3_b4 in lower case, as Host names it.
        string[] groups = { "topPartsb", "frontPartsb", "doorPartb", "BackPartsb" };
        string[][] buttons =
        {
            new[] { "Part1", "Part2", "Part3", "Part4" },
            new[] { "Part1_b2", "Part2_b2", "Part3_2", "Part4_b2" },
            new[] { "Part1_b3", "Part2_b3", "Part3_b3", "Part4_b3" },
            new[] { "Part1_b4", "Part2_b4", "part3_b4", "Part4_b4" },
        };
        for (int bus = 1; bus <= 4; bus++)
            for (int g = 0; g < 4; g++)
            {
                Host.Click(buttons[bus - 1][g]);
                // After button g, group g alone of the four is shown for that bus.
                for (int h = 0; h < 4; h++) Assert.Equal(h == g, Game.Shown(groups[h] + bus));
            }
    }

    [Fact]
    public void JoinedPartsTakeTheirColourAndAllFourShowTheTyresButton()
    {
        Game.Round(1);
        // PartTags[1] is green. Three of the four slots filled keep the tyres button hidden, and
        // the fourth, frntGreen on BusFront, shows it.
        for (int i = 0; i < 3; i++) Host.Drop(Host.PartTags[1][i], Host.Slots[i]);
        Assert.False(Game.Shown("TyresBtn"));
        Host.Drop("frntGreen", "BusFront");

        Assert.True(Game.Shown("TyresBtn"));
        Assert.Equal("changeSpriteGreen", Game.Sprite("BusTop"));
        Assert.Equal("changeSpriteGreenBack", Game.Sprite("Busback"));
        Assert.Equal("changeSpriteGreenDoor", Game.Sprite("BusDoor"));
        Assert.Equal("changeSpriteGreenfrnt", Game.Sprite("BusFront"));
        Assert.True(Host.Obj("BusFront").audio.isPlaying);
    }

    [Fact]
    public void NextShowsTheSetsBusWithAnAdAlert()
    {
        // After Round(3) the assertions expect bus 3's objects, hence the b3 suffix.
        Game.Round(3);

        Host.Click("TyresBtn");

        Assert.True(Game.Shown("part2_b3"));
        Assert.False(Game.Shown("parts") || Game.Shown("BusTop") || Game.Shown("hints"));
        Assert.True(Host.Obj("gp2").audio.isPlaying && !Host.Obj("BackGround").audio.isPlaying);
        // Debug.lines holds every line logged in the run, not only this test's.
        Assert.Contains("[ad] LeadBolt.showAlert", Debug.lines);
    }

    [Fact]
    public void TyreAndStickerTabsSwapTheirGroups()
    {
        Game.Round(1);
        for (int bus = 1; bus <= 4; bus++)
        {
            Host.Click("b" + bus + "_tyre");
            Assert.True(Game.Shown("tyresb" + bus) && !Game.Shown("stickersb" + bus));
            // Bus 1's sticker tab is spelled b1_stikcer.
            Host.Click(bus == 1 ? "b1_stikcer" : "b" + bus + "_sticker");
            Assert.True(Game.Shown("stickersb" + bus) && !Game.Shown("tyresb" + bus));
        }
    }

    [Fact]
    public void TwoTyresAndAStickerBringThePaintButton()
    {
        Game.Round(1);

        Host.Drop("tyr4", "tyre1");
        Host.Drop("tyr7", "tyre2");
        Assert.False(Game.Shown("GoToPAint"));
        Host.Drop("stkr3", "sticker1");

        Assert.Equal("changeSpritetyr4", Game.Sprite("tyre1"));
        Assert.Equal("changeSpriteStkr3", Game.Sprite("sticker1"));
        // Tags tyr4, tyr7 and stkr3 are saved as 4, 17 and 3.
        Assert.Equal(new[] { 4, 17, 3 }, new[] { PlayerPrefs.GetInt("T1Pref"), PlayerPrefs.GetInt("T2Pref"), PlayerPrefs.GetInt("stkrPref") });
        Assert.True(Game.Shown("GoToPAint"));
    }

    [Fact]
    public void SetsThreeAndFourNeedTheThirdTyre()
    {
        Game.Round(3);
        Host.Drop("tyr1", "tyre1");
        Host.Drop("tyr1", "tyre2");
        Host.Drop("stkr1", "sticker1");
        // With set 3, two tyres and a sticker are not enough; tyre3 must be filled too.
        Assert.False(Game.Shown("GoToPAint"));

        Host.Drop("tyr2", "tyre3");
        // tyr2 dropped on tyre3 saves 22 as T3Pref.
        Assert.Equal(22, PlayerPrefs.GetInt("T3Pref"));
        Assert.True(Game.Shown("GoToPAint"));
    }

    [Fact]
    public void PartsInTheHintColourEarnTheTrophy()
    {
        Game.Round(1);
        // A fresh start's hint colour is 1, yellow.
        for (int i = 0; i < 4; i++) Host.Drop(Host.PartTags[0][i], Host.Slots[i]);

        Host.Click("GoToPAint");

        Assert.True(Game.Shown("trophy") && Game.Shown("stars"));
        Assert.False(Game.Shown("parts2") || Game.Shown("bars") || Game.Shown("handFive"));
    }

    [Fact]
    public void APartOfAnotherColourGivesTheHandNotTheTrophy()
    {
        Game.Round(1);
        for (int i = 0; i < 3; i++) Host.Drop(Host.PartTags[0][i], Host.Slots[i]);
        // Three yellow parts go on, but the front is red.
        Host.Drop("frntrRed", "BusFront");

        Host.Click("GoToPAint");

        Assert.False(Game.Shown("trophy"));
        // The stars show with the hand as well as with the trophy.
        Assert.True(Game.Shown("handFive") && Game.Shown("stars"));
    }
}
