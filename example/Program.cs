// Plays one round as a player would and prints what each step did: the stand-ins' lines (ads,
// billing, store links, level loads) and what the scene shows.
using System;
using System.Linq;
using UnityEngine;

static class Program
{
    /// <summary>
    /// Counts the Debug lines Say has already handled, so each logged line is printed once, under
    /// the first step after it was logged.
    /// </summary>
    static int seen;

    static void Say(string step, params string[] results)
    {
        Console.WriteLine("== " + step);
        // Only lines that start with "[" are printed: the tagged ad, billing, app and Android
        // lines. Untagged Debug.Log or print output is skipped.
        foreach (var line in Debug.lines.Skip(seen).Where(l => l.StartsWith("["))) Console.WriteLine("   " + line);
        seen = Debug.lines.Count;
        // The caller evaluates these strings before Say runs, so they describe the state right
        // after the step.
        foreach (var result in results) Console.WriteLine("   " + result);
    }

    static string Shown(params string[] names)
    {
        // Reads activeSelf, not activeInHierarchy, so a name can read yes while its parent is
        // hidden. An unknown name gets a blank object from Host.Obj, which starts active and reads
        // yes.
        return "shown: " + string.Join(" ", names.Select(n => n + "=" + (Host.Obj(n).activeSelf ? "yes" : "no")));
    }

    static string Sprite(string name)
    {
        // Host.Obj gives every object it creates a SpriteRenderer, so this finds one for any name
        // made through it.
        var sprite = Host.Obj(name).GetComponent<SpriteRenderer>().sprite;
        return name + " sprite: " + (sprite == null ? "none" : sprite.name);
    }

    static void Main()
    {
        Host.Load("MainMenu");
        // Loading only builds the scene, and Starts wait for the next engine step, so one frame
        // runs before the menu's state is read.
        Host.Frame();
        Say("main menu", "music playing: " + Host.Obj("BakGround").audio.isPlaying, Shown("music1", "music2", "sound1", "sound2", "exit"));

        Host.Click("sound1");
        Say("sound off", "sound on: " + SounDBtn.soundBool, Shown("sound1", "sound2"));
        Host.Click("sound2");
        Host.Click("music1");
        Say("sound on, music off", "sound on: " + SounDBtn.soundBool, "music playing: " + Host.Obj("BakGround").audio.isPlaying);
        Host.Click("music2");
        Say("music on", "music playing: " + Host.Obj("BakGround").audio.isPlaying);

        Host.Click("Play");
        Say("play", "level: " + Application.loadedLevelName, Shown("lockk"));

        Host.Click("set4");
        Say("set 4 (locked)", "level: " + Application.loadedLevelName, "set4 saved: " + PlayerPrefs.GetInt("set4"), Shown("lockk"));

        Host.Click("set1");
        Say("set 1", "level: " + Application.loadedLevelName, "set saved: " + PlayerPrefs.GetInt("set"));

        // At 1/30 s a frame this is about 255 frames, past the 8 s by which the build scene shows
        // its hint and parts.
        Host.Frames(8.5f);
        // The hint colour runs 1 to 6, as in Host's table, and colours[a - 1] turns it into a
        // name.
        int a = PlayerPrefs.GetInt("a");
        string[] colours = { "yellow", "green", "blue", "red", "purple", "orange" };
        Say("8.5 s of the build scene", "hint colour a = " + a + " (" + colours[a - 1] + ")",
            Shown("frm1", "B1_hint_" + (a == 1 ? "yelow" : colours[a - 1]), "parts_b1"),
            "picker at " + Host.Obj("Frampicker").transform.position);

        Host.Click("Part1");
        Say("top parts", Shown("topPartsb1", "frontPartsb1", "doorPartb1", "BackPartsb1"));
        // Slots and PartTags share one order (top, back, door, front), so part i of colour a goes
        // to slot i.
        for (int i = 0; i < 4; i++) Host.Drop(Host.PartTags[a - 1][i], Host.Slots[i]);
        Say("one " + colours[a - 1] + " part dropped on each slot", Sprite("BusTop"), Sprite("Busback"), Sprite("BusDoor"), Sprite("BusFront"),
            Shown("TyresBtn"));

        Host.Click("TyresBtn");
        Say("next", Shown("part2_b1", "parts"));

        Host.Click("b1_tyre");
        // Both drops reuse the one object named tyr3; Drop only retags it and sends the trigger
        // again.
        Host.Drop("tyr3", "tyre1");
        Host.Drop("tyr3", "tyre2");
        Host.Click("b1_stikcer");
        Host.Drop("stkr2", "sticker1");
        Say("two tyres and a sticker", Sprite("tyre1"), Sprite("tyre2"), Sprite("sticker1"),
            "saved T1Pref=" + PlayerPrefs.GetInt("T1Pref") + " T2Pref=" + PlayerPrefs.GetInt("T2Pref") + " stkrPref=" + PlayerPrefs.GetInt("stkrPref"),
            Shown("GoToPAint"));

        Host.Click("GoToPAint");
        Say("go to paint", Shown("trophy", "stars", "handFive"));

        Host.Click("BlueButon");
        Host.Drag("BlueTool", new Vector3(0.5f, 0.5f, 0), new Vector3(1, 1, 0), new Vector3(9, 9, 0));
        // MaskObject's child count shows how many pieces the three drag frames left.
        Say("blue, dragged three frames (one outside the mask)", Shown("BlueTool", "GreenTool"),
            "mask pieces: " + Host.Obj("MaskObject").transform.childCount);

        Host.Click("gotOFinal");
        Say("finish", Shown("bg2", "logo", "rateUsDiog"));

        Host.Click("Likelater");
        // About 30 frames, after which the step reports bg2's position and tyre1's angles.
        Host.Frames(1);
        Say("like later, one second", Shown("rateUsDiog", "gamesss"), "background at " + Host.Obj("bg2").transform.position,
            "tyre turned: " + Host.Obj("tyre1").transform.eulerAngles);
    }
}
