// Stand-in for the Unity engine's runtime services that the game's scripts call: time, input,
// the application, the log, saved preferences, audio, particles, sprites, colliders and scene
// loading. Preferences are kept in PlayerPrefs.json in the working folder; no sound is heard.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public enum KeyCode { Escape = 27 }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) => Engine.keys.Contains(key);
    }

    public static class Application
    {
        /// <summary>Sends OnApplicationQuit to every live script.</summary>
        public static void Quit()
        {
            // Unity's Quit ends the player; here it only sends the message, to enabled and
            // disabled scripts alike, and the program goes on.
            foreach (var script in Engine.Scripts()) Engine.Send(script, "OnApplicationQuit");
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogError(object message) => Console.Error.WriteLine(message);
    }

    public static class PlayerPrefs
    {
        const string FileName = "PlayerPrefs.json";
        static Dictionary<string, string> prefs;

        static Dictionary<string, string> Prefs => prefs ??= File.Exists(FileName)
            ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FileName))
            : new Dictionary<string, string>();

        public static int GetInt(string key) =>
            Prefs.TryGetValue(key, out var v) && v.StartsWith("i:") ? int.Parse(v.Substring(2), CultureInfo.InvariantCulture) : 0;

        public static string GetString(string key) => Prefs.TryGetValue(key, out var v) && v.StartsWith("s:") ? v.Substring(2) : "";

        public static void SetInt(string key, int value) => Set(key, "i:" + value.ToString(CultureInfo.InvariantCulture));

        public static void SetString(string key, string value) => Set(key, "s:" + value);

        public static void DeleteAll()
        {
            Prefs.Clear();
            Save();
        }

        static void Set(string key, string value)
        {
            Prefs[key] = value;
            Save();
        }

        /// <summary>
        /// Every set or DeleteAll writes the whole file at once, where Unity keeps changes in
        /// memory until PlayerPrefs.Save or quit.
        /// </summary>
        static void Save() => File.WriteAllText(FileName, JsonSerializer.Serialize(Prefs));
    }

    public class AudioClip : Object { }

    public class Sprite : Object { }

    public static class AudioListener
    {
        public static float volume { get; set; } = 1;
    }

    public class AudioSource : Behaviour
    {
        bool paused;
        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = true; paused = false; }
        public void Stop() { isPlaying = false; paused = false; }
        public void Pause() { if (isPlaying) { isPlaying = false; paused = true; } }
        /// <summary>Resumes only a paused source.</summary>
        public void UnPause() { if (paused) { isPlaying = true; paused = false; } }
        /// <summary>
        /// The clip is ignored, and isPlaying stays true until Stop because no sound ever ends
        /// here.
        /// </summary>
        public void PlayOneShot(AudioClip clip, float volumeScale = 1) => isPlaying = true;
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite { get; set; }
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class BoxCollider : Collider { }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Loads the scene once the frame, tap or trigger that asked for it has finished.</summary>
        public static void LoadScene(int sceneBuildIndex) => Engine.Load(sceneBuildIndex);
    }
}
