// The Unity player's part, done plainly in code: Unity's scenes are not in this repository, so
// for each scene name this creates the objects that carry the real scripts, attaches them, fills
// their unset GameObject, Sprite and component fields with the scene's object of that name
// (created blank on first use), runs frames and delivers clicks, drags and drops.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Host
{
    public const float FrameTime = 1 / 30f;

    // The slots of the bus, and per hint colour (key "a": 1 yellow, 2 green, 3 blue, 4 red,
    // 5 purple, 6 orange) the tags of the parts that fit them.
    public static readonly string[] Slots = { "BusTop", "Busback", "BusDoor", "BusFront" };
    public static readonly string[][] PartTags =
    {
        new[] { "flor", "Backyelow", "Dooryelow", "frntyelow" },
        new[] { "florGren", "BackGreen", "DoorGreen", "frntGreen" },
        new[] { "florBlue", "BackBlue", "DoorBlue", "frntBlue" },
        new[] { "florRed", "BackRed", "DoorRed", "frntrRed" },
        new[] { "florPurple", "BackPurple", "DoorPurple", "frntPurple" },
        new[] { "florOrng", "BackOrng", "DoorOrng", "frntOrng" },
    };

    // Each entry is an object; "name:A,B" carries scripts A and B, a bare name the script of
    // that name if there is one. Starts run in this order.
    static readonly Dictionary<string, string> scenes = new Dictionary<string, string>
    {
        ["MainMenu"] = "removeAds:RemoveAds BakGround:MainMenu music1:MusicBtn music2:MusicBtn2 sound1:SounDBtn "
            + "sound2:SoundBtn2 Play:PlayBtn Exit exitYes exitNo Feedback MoreAps",
        ["CharacterSelection"] = "BackGround:CharcaterSelection set1:Set1 set2:Set1 set3:Set1 set4:Set1 back:BackToMain",
        // No script loads the car-set menu: this name is the host's.
        ["CarSetMenu"] = "BackGround:CarSelectionBackground set1:Set1 set2:Set1 set3:Set1 set4:Set1 back:BackToMain",
        ["GP1"] = "BackGround:BackGroundGP1 Part1 Part2 Part3 Part4 Part1_b2 Part2_b2 Part3_2 Part4_b2 Part1_b3 Part2_b3 "
            + "Part3_b3 Part4_b3 Part1_b4 Part2_b4 part3_b4:Part3_b4 Part4_b4 BusTop:PartsJoining,OnTriger "
            + "Busback:PartsJoiningBack,OnTriger BusDoor:PartsJoiningDoor,OnTriger BusFront:PartsJoiningFront,OnTriger "
            + "TyresBtn:NextBtn b1_tyre b1_stikcer b2_tyre b2_sticker b3_tyre b3_sticker b4_tyre b4_sticker "
            + "tyre1:tyresJoining,RotateTyres tyre2:tyreJoining2,RotateTyres tyre3:tyrejioning3,RotateTyres "
            + "sticker1:stickerjoining sticker2:stickerjoining2 sticker3:stickerjoining3 sticker4:stickerjoining4 "
            + "GoToPAint:goToPaintScene BlueButon GreenButton RedButton ParrotButon YelowButon DarkBlueButton "
            + "BlueTool GreenTool RedTool ParootTool yellowTool:YelowTool DarkBlueTool MaskObject Duplicate DepthMask "
            + "Blue Green Red Parrot yellow DarkBlue gotOFinal:goToFinal likeNow Likelater toGP3:NewBehaviourScript "
            + "homeBrn:BakToHome refreshBtn:RefreshBtn back:BakToMain",
        ["GP3"] = "BackGround sticker1:StickerChek sticker2:StickerChek2 sticker3:StickersChek3 sticker4:StickersChek4 "
            + "tyre1:t1chek,RotateTyres tyre2:t2chek,RotateTyres tyre3:t3chek,RotateTyres LikeRate RateLater "
            + "homeBrn:BakToHome refreshBtn:RefreshBtn",
    };

    // Fields that name, under another name, an object the scene shares.
    static readonly Dictionary<string, string> aliases = new Dictionary<string, string>
    {
        ["exitDialog"] = "exit", ["exitDailog"] = "exit", ["bg"] = "BackGround", ["nxtbtn"] = "TyresBtn",
        ["diag"] = "rateUsDiog", ["rateUS"] = "rateUsDiog", ["transprnt"] = "transparentImage", ["gamessss"] = "gamesss",
    };

    static readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
    static readonly Dictionary<string, Sprite> sprites = new Dictionary<string, Sprite>();
    static string built;

    // The current scene's object of that name, shown or hidden, created blank on first use.
    public static GameObject Obj(string name)
    {
        GameObject obj;
        if (!objects.TryGetValue(name, out obj))
        {
            obj = objects[name] = new GameObject(name);
            obj.AddComponent<SpriteRenderer>();
        }
        return obj;
    }

    public static void Load(string scene)
    {
        Application.LoadLevel(scene);
        built = null;
        Follow();
    }

    // Builds the scene the scripts loaded, if it is not built yet.
    static void Follow()
    {
        if (built == Application.loadedLevelName) return;
        built = Application.loadedLevelName;
        objects.Clear();
        string spec;
        if (!scenes.TryGetValue(built, out spec)) return;
        foreach (var entry in spec.Split(' '))
        {
            var parts = entry.Split(':');
            foreach (var script in (parts.Length > 1 ? parts[1] : parts[0]).Split(','))
            {
                var type = typeof(MainMenu).Assembly.GetType(script);
                if (type != null) Fill(Obj(parts[0]).AddComponent(type));
                else Obj(parts[0]);
            }
        }
        for (int i = 1; i <= 4; i++)
            if (objects.ContainsKey("set" + i)) Obj("set" + i).GetComponent<Set1>().simpleCarSet = i;
        if (built != "GP1") return;
        Obj("Duplicate").AddComponent<tk2dClippedSprite>().size = new Vector3(6, 4, 0);
        foreach (var name in "rateUsDiog transparentImage bg2 logo homeBrn refreshBtn".Split(' ')) Obj(name).SetActive(false);
    }

    static void Fill(Component script)
    {
        foreach (var field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            if (field.GetValue(script) != null) continue;
            string name;
            if (!aliases.TryGetValue(field.Name, out name)) name = field.Name;
            if (field.FieldType == typeof(GameObject)) field.SetValue(script, Obj(name));
            else if (field.FieldType == typeof(Sprite))
            {
                Sprite sprite;
                if (!sprites.TryGetValue(field.Name, out sprite)) sprite = sprites[field.Name] = new Sprite(field.Name);
                field.SetValue(script, sprite);
            }
            else if (typeof(Component).IsAssignableFrom(field.FieldType))
                field.SetValue(script, Obj(name).GetComponent(field.FieldType) ?? Obj(name).AddComponent(field.FieldType));
        }
    }

    // One frame; a level that a script loaded is built and starts on the next.
    public static void Frame()
    {
        Follow();
        Engine.Step(FrameTime);
        Follow();
    }

    public static void Frames(float seconds)
    {
        for (float t = 0; t < seconds; t += FrameTime) Frame();
    }

    public static void Click(string name)
    {
        Obj(name).SendMessage("OnMouseDown");
        Obj(name).SendMessage("OnMouseUp");
        Frame();
    }

    // Drops the part, tyre or sticker whose tag is given on a slot.
    public static void Drop(string tag, string slot)
    {
        var item = Obj(tag);
        item.tag = tag;
        Obj(slot).SendMessage("OnTriggerEnter2D", item.GetComponent<Collider2D>() ?? item.AddComponent<Collider2D>());
        Frame();
    }

    // Presses a paint tool where it stands and drags it through the points, one a frame.
    public static void Drag(string tool, params Vector3[] points)
    {
        Input.mousePosition = Obj(tool).transform.position;
        Obj(tool).SendMessage("OnMouseDown");
        foreach (var point in points)
        {
            Input.mousePosition = point;
            Obj(tool).SendMessage("OnMouseDrag");
            Frame();
        }
        Obj(tool).SendMessage("OnMouseUp");
        Frame();
    }
}
