// Does the engine's part: builds the menu scene and calls Start, then reopens it.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Wires one GameObject with the menu, its audio manager, a main clip named MainTheme and two
    /// toggles, but does not call Start, so the tests can clear the saved choice before starting
    /// it.
    /// </summary>
    public static MainMenu BuildMenu()
    {
        var scene = new GameObject();
        var menu = (MainMenu) scene.AddComponent(typeof(MainMenu));
        menu.audioManager = (SimpleAudioManager) scene.AddComponent(typeof(SimpleAudioManager));
        menu.audioManager.musicMain = new AudioClip { name = "MainTheme" };
        menu.musicToggleUI = (Toggle) scene.AddComponent(typeof(Toggle));
        menu.soundToggleUI = (Toggle) scene.AddComponent(typeof(Toggle));
        return menu;
    }

    public static void Main()
    {
        var audioManager = Open();
        audioManager.SetMusicActive(true);
        audioManager.PlaySound(new AudioClip());
        // The second menu shows the music choice saved by the first, because PlayerPrefs keeps
        // values for as long as the process runs.
        Open();
    }

    private static SimpleAudioManager Open()
    {
        var menu = BuildMenu();
        menu.Start();
        var music = menu.audioManager.musicPlayer;
        Console.WriteLine($"toggles {menu.musicToggleUI.isOn} {menu.soundToggleUI.isOn}, playing {music.isPlaying} {music.clip.name}");
        return menu.audioManager;
    }
}
