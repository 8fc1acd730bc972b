// Stand-in for part of the Unity engine: Application (scene loading requests, quit, system
// language), SceneManager and PlayerPrefs. Quit only sets Engine.QuitRequested; the prefs hold
// integers only, in memory, and in a plain key=value file when the host names one.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    /// <summary>
    /// Only these languages exist in this stub. Unity's SystemLanguage has many more, including
    /// Unknown, so code naming any other member does not compile here.
    /// </summary>
    public enum SystemLanguage
    {
        Chinese,
        ChineseSimplified,
        ChineseTraditional,
        Czech,
        Dutch,
        English,
        French,
        German,
        Italian,
        Japanese,
        Korean,
        Portuguese,
        Russian,
        Spanish,
    }

    public static class Application
    {
        public static int loadedLevel => Engine.loadedLevel;

        public static string loadedLevelName => Engine.loadedLevelName;

        public static void LoadLevel(string name) => Engine.RequestLoad(Engine.SceneIndex(name), name);

        public static void LoadLevel(int index) => Engine.RequestLoad(index, "#" + index);

        public static void Quit() => Engine.QuitRequested = true;

        // From the UI culture; when .NET runs without culture data (globalization-invariant
        // mode) that culture is the invariant one, so the locale variables are read instead.
        public static SystemLanguage systemLanguage
        {
            get
            {
                string locale = CultureInfo.CurrentUICulture.Name;
                if (string.IsNullOrEmpty(locale))
                    locale = FirstSet("LC_ALL", "LC_MESSAGES", "LANG");
                string[] parts = locale.ToLowerInvariant().Split('-', '_', '.', '@');
                switch (parts[0])
                {
                    case "it": return SystemLanguage.Italian;
                    case "pt": return SystemLanguage.Portuguese;
                    case "es": return SystemLanguage.Spanish;
                    case "de": return SystemLanguage.German;
                    case "fr": return SystemLanguage.French;
                    case "nl": return SystemLanguage.Dutch;
                    case "ja": return SystemLanguage.Japanese;
                    case "ru": return SystemLanguage.Russian;
                    case "ko": return SystemLanguage.Korean;
                    case "cs": return SystemLanguage.Czech;
                    case "zh":
                        foreach (string part in parts)
                        {
                            if (part == "hant" || part == "tw" || part == "hk" || part == "mo")
                                return SystemLanguage.ChineseTraditional;
                        }
                        return SystemLanguage.ChineseSimplified;
                    // Any other language code gives English here, where Unity reports the device's
                    // own language or Unknown.
                    default: return SystemLanguage.English;
                }
            }
        }

        private static string FirstSet(params string[] variables)
        {
            foreach (string variable in variables)
            {
                string value = Environment.GetEnvironmentVariable(variable);
                if (!string.IsNullOrEmpty(value))
                    return value;
            }
            return "";
        }
    }

    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, int> values = new Dictionary<string, int>();
        internal static string file;

        public static int GetInt(string key) => GetInt(key, 0);

        public static int GetInt(string key, int defaultValue)
        {
            return values.TryGetValue(key, out int value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
            // Every SetInt rewrites the whole file at once, whereas Unity keeps changes in memory
            // until Save is called or the application quits.
            Save();
        }

        public static void DeleteAll()
        {
            values.Clear();
            Save();
        }

        public static void Save()
        {
            if (file == null)
                return;
            var lines = new List<string>();
            foreach (KeyValuePair<string, int> entry in values)
                lines.Add(entry.Key + "=" + entry.Value.ToString(CultureInfo.InvariantCulture));
            File.WriteAllLines(file, lines);
        }

        internal static void SetFile(string path)
        {
            file = path;
            if (path == null || !File.Exists(path))
                return;
            values.Clear();
            foreach (string line in File.ReadAllLines(path))
            {
                int split = line.LastIndexOf('=');
                string number = split > 0 ? line.Substring(split + 1) : "";
                if (int.TryParse(number, NumberStyles.Integer, CultureInfo.InvariantCulture, out int value))
                    values[line.Substring(0, split)] = value;
            }
        }

        internal static void Reset()
        {
            values.Clear();
            file = null;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Application.LoadLevel(sceneName);

        public static void LoadScene(int sceneBuildIndex) => Application.LoadLevel(sceneBuildIndex);
    }
}
