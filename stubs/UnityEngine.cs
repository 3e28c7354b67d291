// A plain stand-in for the Unity engine, not the engine itself: only the members that the game's
// scripts call. PlayerPrefs keeps its values in a file in the working folder, and Application.Quit
// tells the host through an event, in place of closing the player.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class MonoBehaviour { }
    public class ScriptableObject { }
    public class Texture2D { }

    public class HeaderAttribute : Attribute
    {
        public readonly string header;
        public HeaderAttribute(string header) { this.header = header; }
    }

    public static class PlayerPrefs
    {
        const string FileName = "playerprefs.txt";
        static Dictionary<string, int> values;

        static Dictionary<string, int> Values => values ??= File.Exists(FileName)
            ? File.ReadAllLines(FileName).Select(line => line.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
            : new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue) => Values.TryGetValue(key, out var value) ? value : defaultValue;
        public static void SetInt(string key, int value) { Values[key] = value; Save(); }
        public static void DeleteAll() { Values.Clear(); Save(); }
        static void Save() => File.WriteAllLines(FileName, Values.Select(p => p.Key + "=" + p.Value));
    }

    public static class Application
    {
        // The host listens here and ends its loop, as closing the player would.
        public static event Action QuitRequested;
        public static void Quit() => QuitRequested?.Invoke();
    }
}

namespace UnityEngine.UI
{
    public class Text { public string text { get; set; } }
}

namespace UnityEngine.SceneManagement
{
    // Holds the namespace that GameNewMng.cs names; the game calls nothing in it.
    internal class Placeholder { }
}
