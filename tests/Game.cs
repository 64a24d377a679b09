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

    public static bool Shown(string name) { return Host.Obj(name).activeSelf; }

    public static string Sprite(string name)
    {
        var sprite = Host.Obj(name).GetComponent<SpriteRenderer>().sprite;
        return sprite == null ? null : sprite.name;
    }
}
