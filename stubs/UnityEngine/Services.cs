// Stand-in for the Unity engine (UnityEngine), which is not here: the application, screen, clock,
// input, stored preferences, resources and quality settings.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
    public enum SystemLanguage { Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English, Estonian, Faroese, Finnish, French, German, Greek, Hebrew, Icelandic, Indonesian, Italian, Japanese, Korean, Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian, Slovak, Slovenian, Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese, Hungarian, Unknown }

    public static class Application
    {
        /// <summary>
        /// Fixed at English here, while Unity reports the language of the device's operating
        /// system.
        /// </summary>
        public static SystemLanguage systemLanguage = SystemLanguage.English;
        /// <summary>Loads scene <paramref name="index"/> of the scene table at the end of this frame.</summary>
        public static void LoadLevel(int index) { Engine.RequestLoad(index); }
        /// <summary>
        /// Only records an event here; Unity hands the address to the system's browser or handler.
        /// </summary>
        public static void OpenURL(string url) { Engine.Event("URL opened: " + url); }
        /// <summary>
        /// Records an event and sets a flag here rather than ending the process as a Unity player
        /// build does.
        /// </summary>
        public static void Quit() { Engine.Event("quit"); Engine.quitRequested = true; }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed at 1280 by 800 here, and assignable; Unity reports the real screen or window size
        /// through read-only properties.
        /// </summary>
        public static int width = 1280;
        public static int height = 800;
        public static int sleepTimeout = SleepTimeout.SystemSetting;
    }

    public static class SystemInfo
    {
        /// <summary>This machine's id (/etc/machine-id), as a device's unique identifier.</summary>
        public static string deviceUniqueIdentifier
        {
            get
            {
                try { return File.ReadAllText("/etc/machine-id").Trim(); }
                catch (IOException) { return Environment.MachineName; }
                catch (UnauthorizedAccessException) { return Environment.MachineName; }
            }
        }
    }

    public static class Time
    {
        /// <summary>The simulated frame: each frame is this many seconds long.</summary>
        public const float step = 1f / 30f;
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float realtimeSinceStartup { get; internal set; }
        public static float timeScale = 1f;
    }

    public static class QualitySettings
    {
        /// <summary>Unity's default six levels.</summary>
        public static readonly string[] names = { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" };
        static int level = 3;
        public static int GetQualityLevel() { return level; }
        /// <summary>
        /// The second argument is ignored here, while Unity uses it to decide whether costly
        /// changes such as anti-aliasing are applied.
        /// </summary>
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) { level = Math.Max(0, Math.Min(names.Length - 1, index)); }
        public static void IncreaseLevel() { SetQualityLevel(level + 1, false); }
        public static void DecreaseLevel() { SetQualityLevel(level - 1, false); }
    }

    public enum KeyCode { None, Escape }
    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public int fingerId { get; internal set; }
        public Vector2 position { get; internal set; }
        public Vector2 deltaPosition { get; internal set; }
        public float deltaTime { get; internal set; }
        public TouchPhase phase { get; internal set; }
    }

    public static class Input
    {
        internal static Touch[] current = new Touch[0];
        internal static KeyCode keyDown;
        public static Touch[] touches { get { return (Touch[])current.Clone(); } }
        public static int touchCount { get { return current.Length; } }
        public static Touch GetTouch(int index) { return current[index]; }
        public static bool GetKeyDown(KeyCode key) { return key != KeyCode.None && keyDown == key; }
    }

    /// <summary>Stored preferences, kept in a JSON file (when a path is set) so a later start sees them.</summary>
    public static class PlayerPrefs
    {
        static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>(StringComparer.Ordinal);
        static string file;
        static bool dirty;

        public static void Open(string path)
        {
            values.Clear();
            file = path;
            if (path == null || !File.Exists(path)) return;
            // Each key is stored as [type, value]: "int", "float" or "string".
            foreach (KeyValuePair<string, string[]> p in JsonSerializer.Deserialize<Dictionary<string, string[]>>(File.ReadAllText(path)))
                values[p.Key] = p.Value[0] == "int" ? int.Parse(p.Value[1], CultureInfo.InvariantCulture)
                    : p.Value[0] == "float" ? (object)float.Parse(p.Value[1], CultureInfo.InvariantCulture) : p.Value[1];
        }

        public static void Save()
        {
            if (file == null || !dirty) return;
            string dir = Path.GetDirectoryName(Path.GetFullPath(file));
            Directory.CreateDirectory(dir);
            File.WriteAllText(file, JsonSerializer.Serialize(values.ToDictionary(p => p.Key, p => new[] {
                p.Value is int ? "int" : p.Value is float ? "float" : "string", Convert.ToString(p.Value, CultureInfo.InvariantCulture) }), new JsonSerializerOptions { WriteIndented = true }));
            dirty = false;
        }

        public static IEnumerable<KeyValuePair<string, object>> All { get { return values; } }

        static void Set(string key, object value) { values[key] = value; dirty = true; }
        static T Get<T>(string key, T defaultValue) { object v; return values.TryGetValue(key, out v) && v is T ? (T)v : defaultValue; }

        public static bool HasKey(string key) { return values.ContainsKey(key); }
        public static int GetInt(string key) { return Get(key, 0); }
        public static int GetInt(string key, int defaultValue) { return Get(key, defaultValue); }
        public static float GetFloat(string key) { return Get(key, 0f); }
        public static float GetFloat(string key, float defaultValue) { return Get(key, defaultValue); }
        public static string GetString(string key) { return Get(key, ""); }
        public static string GetString(string key, string defaultValue) { return Get(key, defaultValue); }
        public static void SetInt(string key, int value) { Set(key, value); }
        public static void SetFloat(string key, float value) { Set(key, value); }
        public static void SetString(string key, string value) { Set(key, value ?? ""); }
    }

    /// <summary>
    /// Unity's Assets/Resources folder: blank placeholder files whose ending gives the type (.png
    /// texture, .wav clip, .prefab object, .mat material, .ttf font). A path always gives the same object.
    /// </summary>
    public static class Resources
    {
        public static string root = Path.Combine(AppContext.BaseDirectory, "Resources");
        static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        static Object FromFile(string file)
        {
            Object o;
            if (loaded.TryGetValue(file, out o)) return o;
            string name = Path.GetFileNameWithoutExtension(file);
            switch (Path.GetExtension(file))
            {
                case ".png": o = new Texture2D(); break;
                case ".wav": o = new AudioClip(); break;
                case ".mat": o = new Material(name); break;
                case ".ttf": o = new Font(); break;
                case ".prefab": o = new GameObject(name, true); break;
                default: return null;
            }
            o.name = name;
            loaded[file] = o;
            return o;
        }

        static Object As(Object o, Type type)
        {
            if (o == null || type == null || type.IsInstanceOfType(o)) return o;
            // A prefab asked for as a component type gives that component of its root object.
            GameObject prefab = o as GameObject;
            if (prefab != null && typeof(Component).IsAssignableFrom(type))
                return prefab.GetComponent(type) ?? prefab.AddComponent(type);
            return null;
        }

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static Object Load(string path, Type systemTypeInstance)
        {
            string full = Path.Join(root, path);
            string dir = Path.GetDirectoryName(full);
            if (!Directory.Exists(dir)) return null;
            // One path may hold files of several types (Arial.mat and Arial.ttf): the first of the type asked for.
            return Directory.GetFiles(dir, Path.GetFileName(full) + ".*").OrderBy(f => f, StringComparer.Ordinal)
                .Select(f => As(FromFile(f), systemTypeInstance)).FirstOrDefault(o => o != null);
        }

        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            string dir = Path.Join(root, path);
            if (!Directory.Exists(dir)) return new Object[0];
            return Directory.GetFiles(dir, "*", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal)
                .Select(f => As(FromFile(f), systemTypeInstance)).Where(o => o != null).ToArray();
        }
    }
}
