// Stands in for the Unity engine: Application, Screen, Time, Debug, Input, the on-screen keyboard
// and PlayerPrefs. What the device or the store would do is told to the host as a line.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public class AsyncOperation
    {
        public float progress;
    }

    public static class Application
    {
        /// <summary>
        /// Set by the host: the device's network.
        /// </summary>
        public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;

        public static void LoadLevel(int index)
        {
            Engine.Tell("load level: " + index);
        }

        public static void Quit()
        {
            Engine.quitRequested = true;
            Engine.Tell("quit");
        }

        public static void OpenURL(string url)
        {
            Engine.Tell("open url: " + url);
        }
    }

    public static class Screen
    {
        public static int width { get { return 1280; } }
        public static int height { get { return 720; } }
    }

    /// <summary>
    /// Scaled by timeScale; kept as a double, as the engine does, so a pause's tiny steps still add
    /// up.
    /// </summary>
    public static class Time
    {
        public static float deltaTime;
        public static double timeAsDouble;
        public static float timeScale = 1f;

        public static float time
        {
            get { return (float)timeAsDouble; }
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Engine.Tell("log: " + message);
        }
    }

    public enum KeyCode { None = 0, Space = 32, Escape = 27 }

    /// <summary>
    /// The pointer and keys as the host drives them; button and key changes hold for one frame.
    /// </summary>
    public static class Input
    {
        internal static bool pressedThisFrame, releasedThisFrame;
        internal static readonly List<KeyCode> keysUpThisFrame = new List<KeyCode>();
        internal static GameObject pointerOver;
        public static Vector3 mousePosition;

        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && pressedThisFrame;
        }

        public static bool GetMouseButtonUp(int button)
        {
            return button == 0 && releasedThisFrame;
        }

        public static bool GetKeyUp(KeyCode key)
        {
            return keysUpThisFrame.Contains(key);
        }
    }

    public enum TouchScreenKeyboardType { Default }

    public class TouchScreenKeyboard
    {
        internal static TouchScreenKeyboard open;
        public string text;
        public bool done;
        public bool wasCanceled;

        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert, string textPlaceholder)
        {
            open = new TouchScreenKeyboard { text = text };
            Engine.Tell("keyboard: " + textPlaceholder);
            return open;
        }
    }

    /// <summary>
    /// Strings and ints kept in a text file, one key a line (path settable; by default in the
    /// current folder), read when first needed and written by Save.
    /// </summary>
    public static class PlayerPrefs
    {
        static string filePath = "playerprefs.txt";
        static Dictionary<string, string> values;

        public static string path
        {
            get { return filePath; }
            set
            {
                filePath = value;
                values = null;
            }
        }

        static Dictionary<string, string> Values
        {
            get
            {
                if (values == null)
                {
                    values = new Dictionary<string, string>();
                    if (File.Exists(filePath))
                    {
                        foreach (string line in File.ReadAllLines(filePath))
                        {
                            int tab = line.IndexOf('\t');
                            if (tab > 0)
                            {
                                values[line.Substring(0, tab)] = line.Substring(tab + 1);
                            }
                        }
                    }
                }
                return values;
            }
        }

        public static bool HasKey(string key)
        {
            return Values.ContainsKey(key);
        }

        public static void SetString(string key, string value)
        {
            Values[key] = value;
        }

        public static string GetString(string key)
        {
            string value;
            return Values.TryGetValue(key, out value) ? value : "";
        }

        public static void SetInt(string key, int value)
        {
            Values[key] = value.ToString();
        }

        public static int GetInt(string key)
        {
            int value;
            return int.TryParse(GetString(key), out value) ? value : 0;
        }

        public static void DeleteAll()
        {
            Values.Clear();
            Save();
        }

        public static void Save()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> pair in Values)
            {
                lines.Add(pair.Key + "\t" + pair.Value.Replace("\n", " "));
            }
            File.WriteAllLines(filePath, lines);
        }
    }
}
