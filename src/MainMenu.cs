/*
 * Syncs the menu's music and sound toggles with the audio manager's player states when the scene
 * starts.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class MainMenu : MonoBehaviour
{
    public Toggle musicToggleUI;
    public Toggle soundToggleUI;
    public SimpleAudioManager audioManager;

    public virtual void Start()
    {
        if (audioManager)
        {
            // Prepare must run first because it creates any missing players that the toggles then
            // read.
            audioManager.Prepare();
            if (musicToggleUI) musicToggleUI.isOn = audioManager.musicPlayer.enabled;
            if (soundToggleUI) soundToggleUI.isOn = audioManager.soundPlayer.enabled;
        }
    }

    public virtual void Main()
    {
    }
}
