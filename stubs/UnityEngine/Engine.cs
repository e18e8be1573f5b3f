// Stands in for Unity's Screen, Application and Debug, and for the player loop that the engine runs each frame.
using System;
using System.Linq;

namespace UnityEngine
{
    public static class Screen
    {
        public static int width { get; private set; } = 1920;

        public static int height { get; private set; } = 1080;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
        }
    }

    public static class Application
    {
        /// <summary>The setter is the stand-in's: the host clears it to run edit-mode code.</summary>
        public static bool isPlaying { get; set; } = true;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);

        public static void LogFormat(string format, params object[] args) => Console.WriteLine(format, args);

        public static void LogWarning(object message) => Console.WriteLine("Warning: " + message);

        public static void LogError(object message) => Console.WriteLine("Error: " + message);
    }

    /// <summary>The stand-in's: one frame of the engine, which the host steps.</summary>
    public static class PlayerLoop
    {
        /// <summary>Start once for each new script, then FixedUpdate, Update and LateUpdate on active scripts.</summary>
        public static void RunFrame()
        {
            foreach (var script in ActiveScripts().Where(s => !s.started))
            {
                script.started = true;
                GameObject.Send(script, "Start");
            }
            foreach (var message in new[] { "FixedUpdate", "Update", "LateUpdate" })
            {
                foreach (var script in ActiveScripts().Where(s => s.started))
                    GameObject.Send(script, message);
            }
        }

        /// <summary>The stand-in's: destroys every object of the scene, as loading another scene does.</summary>
        public static void UnloadScene()
        {
            foreach (var root in GameObject.All.Where(go => go.transform.parent == null).ToArray())
                Object.Destroy(root);
        }

        private static MonoBehaviour[] ActiveScripts()
        {
            return GameObject.All.ToArray()
                .Where(go => go.activeInHierarchy)
                .SelectMany(go => go.GetComponents<MonoBehaviour>())
                .ToArray();
        }
    }
}
