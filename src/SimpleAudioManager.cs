/*
 * Runs two audio sources: a looping music player and a player for one-shot sounds, creating either
 * one if it is unassigned. Prepare builds the players and then restores the saved music on/off
 * choice from PlayerPrefs. SetMusicActive stores that choice under the same key that
 * LoadAudioActivity reads.
 */
using System;
using UnityEngine;

[Serializable]
public class SimpleAudioManager : MonoBehaviour
{
    public AudioSource musicPlayer;
    public AudioClip musicMain;
    public AudioSource soundPlayer;

    public virtual void Prepare()
    {
        if (!soundPlayer) soundPlayer = gameObject.AddComponent(typeof(AudioSource)) as AudioSource;
        if (!musicPlayer)
        {
            musicPlayer = gameObject.AddComponent(typeof(AudioSource)) as AudioSource;
            musicPlayer.loop = true;
            PlayMusic(musicMain);
        }

        LoadAudioActivity();
    }

    public virtual void LoadAudioActivity()
    {
        // With no saved key, music is switched off and 0 is stored, so later runs take the first
        // branch.
        if (PlayerPrefs.HasKey("MusicPlayer") && musicPlayer)
        {
            // Any stored value above zero counts as on. If the player was just disabled, PlayMusic
            // does nothing.
            musicPlayer.enabled = PlayerPrefs.GetInt("MusicPlayer") > 0;
            PlayMusic(musicMain);
        }
        else
            SetMusicActive(false);

        soundPlayer.enabled = true;
    }

    public virtual void SetMusicActive(bool _enabled)
    {
        if (musicPlayer)
        {
            musicPlayer.enabled = _enabled;
            PlayerPrefs.SetInt("MusicPlayer", musicPlayer.enabled ? 1 : 0);
            if (musicPlayer.enabled) musicPlayer.Play();
        }
    }

    public virtual void PlayMusic(AudioClip _music)
    {
        if (musicPlayer && musicPlayer.enabled && _music)
        {
            musicPlayer.loop = true;
            musicPlayer.clip = _music;
            musicPlayer.Play();
        }
    }

    public virtual void PlaySound(AudioClip _sound)
    {
        // Does nothing if the player is missing or disabled, or if no clip is given.
        if (soundPlayer && soundPlayer.enabled && _sound) soundPlayer.PlayOneShot(_sound);
    }

    public virtual void Main()
    {
    }
}
