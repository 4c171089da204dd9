// Stand-in for the Unity engine, a host not rebuilt here: only the members this project uses.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static implicit operator bool(Object o) => o != null;
    }

    public class Component : Object
    {
        public GameObject gameObject;
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
    }

    public class GameObject : Object
    {
        /// <summary>
        /// Builds the component with its parameterless constructor and calls no Awake, unlike
        /// Unity, which calls Awake when a component is added.
        /// </summary>
        public Component AddComponent(Type type)
        {
            var component = (Component) Activator.CreateInstance(type);
            component.gameObject = this;
            return component;
        }
    }

    public class AudioClip : Object
    {
    }

    // Makes no sound; disabled, it is silent.
    public class AudioSource : Behaviour
    {
        public bool loop;
        public AudioClip clip;
        private bool asked;

        public bool isPlaying => asked && enabled;

        public void Play() => asked = true;

        public void PlayOneShot(AudioClip oneShot) => asked = true;
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Ints live only in memory for this process, unlike Unity, which saves them between runs.
        /// </summary>
        private static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static bool HasKey(string key) => ints.ContainsKey(key);

        public static int GetInt(string key) => ints.GetValueOrDefault(key);

        public static void SetInt(string key, int value) => ints[key] = value;

        public static void DeleteKey(string key) => ints.Remove(key);
    }
}

namespace UnityEngine.UI
{
    public class Toggle : MonoBehaviour
    {
        public bool isOn;
    }
}
