// Stand-in for the Unity engine: time, application, saved preferences, settings and logging.
// Not Unity's code; a plain replacement that lets the project's scripts run here.
using System;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        internal static double now;
        static float scale = 1f;

        public static float deltaTime { get; internal set; }
        public static float time => (float)now;

        public static float timeScale
        {
            get => scale;
            set
            {
                if (value >= 0f)
                    scale = value;
            }
        }
    }

    public static class Application
    {
        public static void LoadLevel(string name)
        {
            Host.sceneToLoad = name;
        }

        public static void Quit()
        {
            Host.Quitting = true;
            Console.WriteLine("quit");
        }

        public static void OpenURL(string url)
        {
            // Only prints the address, unlike Unity, which opens it in the default browser.
            Console.WriteLine("open url: " + url);
        }
    }

    public static class PlayerPrefs
    {
        static readonly string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "unity-stand-in", "playerprefs.txt");

        static string[] Lines() => File.Exists(file) ? File.ReadAllLines(file) : new string[0];

        public static int GetInt(string key)
        {
            string line = Lines().FirstOrDefault(l => l.StartsWith(key + "="));
            return line == null ? 0 : int.Parse(line.Substring(key.Length + 1));
        }

        public static void SetInt(string key, int value)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllLines(file, Lines().Where(l => !l.StartsWith(key + "=")).Append(key + "=" + value));
        }

        public static void DeleteAll()
        {
            if (File.Exists(file))
                File.Delete(file);
        }
    }

    public static class QualitySettings
    {
        internal static int level;

        public static int GetQualityLevel() => level;
    }

    public static class RenderSettings
    {
        public static Material skybox;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        /// <summary>
        /// Draws nothing, unlike Unity, which shows the ray in the Scene view.
        /// </summary>
        public static void DrawRay(Vector3 start, Vector3 dir, Color color)
        {
        }
    }

    public static class Gizmos
    {
        public static Color color;

        public static void DrawCube(Vector3 center, Vector3 size)
        {
        }
    }
}
