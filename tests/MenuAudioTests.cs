/*
 * Checks the menu's audio through Program.BuildMenu and Start: a first start is silent with sound
 * on, the music choice saved by SetMusicActive comes back in a newly built menu, and both players
 * are tried while disabled and with a null clip.
 */
using UnityEngine;
using Xunit;

public class MenuAudioTests
{
    private readonly MainMenu menu = Program.BuildMenu();
    private readonly AudioClip clip = new AudioClip();

    /// <summary>
    /// xUnit makes a new instance for every test, so the field initializers build a fresh menu
    /// first, and Start runs only after the key is deleted so it sees no saved choice.
    /// </summary>
    public MenuAudioTests()
    {
        // PlayerPrefs is shared: each test starts with no saved choice.
        PlayerPrefs.DeleteKey("MusicPlayer");
        menu.Start();
    }

    [Fact]
    public void FirstStartIsSilent()
    {
        Assert.False(menu.musicToggleUI.isOn);
        Assert.True(menu.soundToggleUI.isOn);
        Assert.Equal(0, PlayerPrefs.GetInt("MusicPlayer"));
    }

    [Fact]
    public void MusicChoiceIsRestored()
    {
        menu.audioManager.SetMusicActive(true);
        Assert.Equal(1, PlayerPrefs.GetInt("MusicPlayer"));
        var reopened = Program.BuildMenu();
        reopened.Start();
        Assert.True(reopened.musicToggleUI.isOn);
        Assert.True(reopened.audioManager.musicPlayer.isPlaying);
        Assert.Same(reopened.audioManager.musicMain, reopened.audioManager.musicPlayer.clip);
    }

    [Fact]
    public void PlayMusicNeedsEnabledPlayerAndClip()
    {
        var music = menu.audioManager.musicPlayer;
        menu.audioManager.PlayMusic(clip);
        music.enabled = true;
        menu.audioManager.PlayMusic(null);
        // With the player enabled, the null call leaves musicMain as the clip rather than the clip
        // passed while the player was disabled.
        Assert.Same(menu.audioManager.musicMain, music.clip);
        menu.audioManager.PlayMusic(clip);
        Assert.Same(clip, music.clip);
    }

    [Fact]
    public void PlaySoundNeedsEnabledPlayerAndClip()
    {
        var sound = menu.audioManager.soundPlayer;
        sound.enabled = false;
        menu.audioManager.PlaySound(clip);
        sound.enabled = true;
        menu.audioManager.PlaySound(null);
        Assert.False(sound.isPlaying);
        menu.audioManager.PlaySound(clip);
        Assert.True(sound.isPlaying);
    }
}
