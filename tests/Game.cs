using UnityEngine;

// Starts a scene as a fresh player would find it: nothing saved, sound and music on.
static class Game
{
    public static void Start(string scene)
    {
        PlayerPrefs.DeleteAll();
        SounDBtn.soundBool = true;
        MusicBtn.musicBool = true;
        Debug.lines.Clear();
        Host.Load(scene);
        Host.Frame();
    }

    public static bool Shown(string name) { return Host.Obj(name).activeSelf; }
}
