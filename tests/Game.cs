using UnityEngine;

// Starts a scene as a new player would find it: nothing saved or bought, sound and music on.
static class Game
{
    public const string Package = AdNetworkID_Android.PACKAGE_NAME;

    public static void Start(string scene)
    {
        GoogleIAB.consumeProduct(Package + ".unlock_all");
        GoogleIAB.consumeProduct(Package + ".removeads");
        PlayerPrefs.DeleteAll();
        SounDBtn.soundBool = true;
        MusicBtn.musicBool = true;
        Debug.lines.Clear();
        Host.Load(scene);
        Host.Frame();
    }

    // A new round on a set, through the character selection as the player gets there.
    public static void Round(int set)
    {
        Start("CharacterSelection");
        Host.Click("set" + set);
    }

    public static bool Shown(string name) { return Host.Obj(name).activeSelf; }

    public static string Sprite(string name)
    {
        var sprite = Host.Obj(name).GetComponent<SpriteRenderer>().sprite;
        return sprite == null ? null : sprite.name;
    }
}
