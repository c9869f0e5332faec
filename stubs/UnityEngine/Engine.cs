// Stand-in for the Unity engine: the player loop, scenes, input, the data folder, the log and
// JSON, with only the members that the scripts, the start and the tests call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>
    /// The host's side of the player loop: it registers the scene builders, loads the first scene,
    /// releases keys and runs frames. Game time advances by a fixed step each frame.
    /// </summary>
    public static class Engine
    {
        public const double FrameTime = 1.0 / 60;
        private static int frame;
        public static double time => frame * FrameTime;
        public static string sceneName { get; private set; }
        public static bool quit { get; internal set; }

        internal static List<GameObject> objects = new List<GameObject>();
        internal static string pendingScene;
        internal static KeyCode? keyUp;
        private static KeyCode? keyReleased;
        private static readonly List<Routine> routines = new List<Routine>();
        private static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();

        internal class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public int frame;
            public double resumeAt;
            public bool stopped;
        }

        public static void AddScene(string name, Action build)
        {
            builders[name] = build;
        }

        /// <summary>
        /// Starts the game in its first scene, as a built game does.
        /// </summary>
        public static void Start(string firstScene)
        {
            quit = false;
            keyReleased = null;
            Load(firstScene);
        }

        /// <summary>
        /// The key counts as released during the next frame only.
        /// </summary>
        public static void ReleaseKey(KeyCode key)
        {
            keyReleased = key;
        }

        /// <summary>
        /// True while a coroutine waits, a scene is about to load or a behaviour awaits its Start.
        /// </summary>
        public static bool Busy => routines.Count > 0 || pendingScene != null
            || objects.Any(g => g.activeSelf && g.components.OfType<MonoBehaviour>().Any(b => !b.started));

        public static void Frame()
        {
            frame++;
            keyUp = keyReleased;
            keyReleased = null;
            List<MonoBehaviour> behaviours = objects.Where(g => g.activeSelf).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
            foreach (MonoBehaviour b in behaviours.Where(b => !b.started))
            {
                b.started = true;
                Call(b, "Start");
            }
            foreach (MonoBehaviour b in behaviours.Where(b => b.gameObject.activeSelf))
            {
                Call(b, "Update");
            }
            foreach (Routine r in routines.ToList())
            {
                if (!r.stopped && r.frame < frame && time >= r.resumeAt)
                {
                    Step(r);
                }
            }
            keyUp = null;
            if (pendingScene != null)
            {
                Load(pendingScene);
            }
        }

        private static void Load(string name)
        {
            routines.Clear();
            objects = new List<GameObject>();
            pendingScene = null;
            sceneName = name;
            builders[name]();
        }

        private static void Call(MonoBehaviour b, string method)
        {
            b.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
                ?.Invoke(b, BindingFlags.DoNotWrapExceptions, null, null, null);
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            if (!owner.gameObject.activeSelf)
            {
                Debug.LogError("Coroutine not started: the object '" + owner.gameObject.name + "' is inactive.");
                return;
            }
            Routine r = new Routine { owner = owner, body = body };
            routines.Add(r);
            Step(r);
        }

        internal static void StopCoroutines(Predicate<Routine> which)
        {
            foreach (Routine r in routines.Where(r => which(r)))
            {
                r.stopped = true;
            }
            routines.RemoveAll(r => r.stopped);
        }

        private static void Step(Routine r)
        {
            r.frame = frame;
            if (!r.body.MoveNext() || r.stopped)
            {
                routines.Remove(r);
                return;
            }
            r.resumeAt = time + ((r.body.Current as WaitForSeconds)?.seconds ?? 0);
        }
    }

    public enum KeyCode
    {
        Escape
    }

    public static class Input
    {
        public static bool GetKeyUp(KeyCode key)
        {
            return Engine.keyUp == key;
        }
    }

    public static class Resources
    {
        /// <summary>
        /// Every object of the loaded scene, inactive ones too.
        /// </summary>
        public static T[] FindObjectsOfTypeAll<T>() where T : Object
        {
            return Engine.objects.OfType<T>().ToArray();
        }
    }

    public static class Application
    {
        public static string persistentDataPath { get; set; } =
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Grill")).FullName;

        /// <summary>
        /// Ends the player loop.
        /// </summary>
        public static void Quit()
        {
            Engine.quit = true;
        }
    }

    public static class Debug
    {
        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    /// <summary>
    /// Public fields to and from JSON, handed on to System.Text.Json.
    /// </summary>
    public static class JsonUtility
    {
        private static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

        public static string ToJson(object obj)
        {
            return JsonSerializer.Serialize(obj, obj.GetType(), options);
        }

        public static T FromJson<T>(string json)
        {
            return JsonSerializer.Deserialize<T>(json, options);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// The swap happens at the end of the frame.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            Engine.pendingScene = sceneName;
        }
    }
}
