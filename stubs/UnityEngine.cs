// Stand-in for the Unity engine (UnityEngine.dll). It is not the engine: it holds only the members
// that the menu's scripts and the example call, and a frame loop (EngineLoop) that runs the scripts
// the way the engine does. No window, renderer or sound device stands behind it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static void DontDestroyOnLoad(Object target)
        {
            // No scene is ever unloaded here, so every object already lives for the whole run.
        }
    }

    public class GameObject : Object
    {
        // The objects of the scene that the frame loop runs.
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        private bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
        }

        public bool activeSelf { get { return active; } }
        public GameObject gameObject { get { return this; } }

        public void SetActive(bool value)
        {
            active = value;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            component.name = name;
            components.Add(component);
            if (component is MonoBehaviour)
            {
                ((MonoBehaviour)component).Call("Awake");
            }
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component component in components)
            {
                if (component is T)
                {
                    return (T)(object)component;
                }
            }
            return default(T);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        // A coroutine waiting for its frame, or an Invoke waiting for its time.
        private class Pending
        {
            public IEnumerator routine;
            public string method;
            public int frame;
            public float time;
        }

        private readonly List<Pending> coroutines = new List<Pending>();
        private readonly List<Pending> invokes = new List<Pending>();
        internal bool started;

        public void StartCoroutine(IEnumerator routine)
        {
            Pending coroutine = new Pending { routine = routine };
            coroutines.Add(coroutine);
            Resume(coroutine);
        }

        public void StopAllCoroutines()
        {
            coroutines.Clear();
        }

        public void Invoke(string methodName, float time)
        {
            invokes.Add(new Pending { method = methodName, time = EngineLoop.time + time });
        }

        public void CancelInvoke()
        {
            invokes.Clear();
        }

        // Runs a coroutine to its next yield, after which it goes on next frame.
        private void Resume(Pending coroutine)
        {
            coroutine.frame = EngineLoop.frameCount + 1;
            if (!coroutine.routine.MoveNext())
            {
                coroutines.Remove(coroutine);
            }
        }

        // Runs the invokes and coroutines that are due this frame; a stopped or cancelled one is skipped.
        internal void RunDue()
        {
            foreach (Pending invoke in invokes.ToArray())
            {
                if (invokes.Contains(invoke) && invoke.time <= EngineLoop.time)
                {
                    invokes.Remove(invoke);
                    Call(invoke.method);
                }
            }
            foreach (Pending coroutine in coroutines.ToArray())
            {
                if (coroutines.Contains(coroutine) && coroutine.frame <= EngineLoop.frameCount)
                {
                    Resume(coroutine);
                }
            }
        }

        // Calls a message such as Start or Update by name, private ones too, as the engine does.
        internal void Call(string methodName)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method != null)
            {
                method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
            }
        }
    }

    /// <summary>
    /// The engine's frame loop, which the example drives. Each frame advances game time by
    /// frameTime, calls Start once on new scripts, Update on enabled scripts of active objects, and
    /// then runs their due invokes and coroutines.
    /// </summary>
    public static class EngineLoop
    {
        public const float frameTime = 0.1f;
        public static int frameCount { get; private set; }
        public static float time { get { return frameCount * frameTime; } }

        public static void Frame()
        {
            frameCount++;
            List<MonoBehaviour> running = new List<MonoBehaviour>();
            foreach (GameObject gameObject in GameObject.scene.ToArray())
            {
                if (gameObject.activeSelf)
                {
                    running.AddRange(gameObject.components.OfType<MonoBehaviour>());
                }
            }
            foreach (MonoBehaviour behaviour in running.Where(b => b.enabled && !b.started))
            {
                behaviour.started = true;
                behaviour.Call("Start");
            }
            foreach (MonoBehaviour behaviour in running.Where(b => b.enabled))
            {
                behaviour.Call("Update");
            }
            foreach (MonoBehaviour behaviour in running)
            {
                behaviour.RunDue();
            }
        }

        public static void Run(float seconds)
        {
            for (int frame = 0; frame < Math.Round(seconds / frameTime); frame++)
            {
                Frame();
            }
        }

        // Unloads the scene: its objects no longer run.
        public static void NewScene()
        {
            GameObject.scene.Clear();
        }
    }

    /// <summary>
    /// Kept in a file in the working directory, one key a line, so that a second start sees what
    /// the first saved.
    /// </summary>
    public static class PlayerPrefs
    {
        private const string file = "playerprefs.txt";
        private static Dictionary<string, string> values;

        private static Dictionary<string, string> Values
        {
            get
            {
                if (values == null)
                {
                    values = new Dictionary<string, string>();
                    foreach (string line in File.Exists(file) ? File.ReadAllLines(file) : new string[0])
                    {
                        string[] pair = line.Split(new[] { '\t' }, 2);
                        values[pair[0]] = pair[1];
                    }
                }
                return values;
            }
        }

        private static void Set(string key, string value)
        {
            Values[key] = value;
            Save();
        }

        private static void Save()
        {
            File.WriteAllLines(file, Values.Select(pair => pair.Key + "\t" + pair.Value));
        }

        public static void SetInt(string key, int value) { Set(key, value.ToString(CultureInfo.InvariantCulture)); }
        public static void SetFloat(string key, float value) { Set(key, value.ToString("R", CultureInfo.InvariantCulture)); }
        public static void SetString(string key, string value) { Set(key, value); }

        public static int GetInt(string key)
        {
            int value;
            return Values.ContainsKey(key) && int.TryParse(Values[key], NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        public static float GetFloat(string key)
        {
            float value;
            return Values.ContainsKey(key) && float.TryParse(Values[key], NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0f;
        }

        public static string GetString(string key)
        {
            return Values.ContainsKey(key) ? Values[key] : string.Empty;
        }

        public static bool HasKey(string key)
        {
            return Values.ContainsKey(key);
        }

        public static void DeleteKey(string key)
        {
            Values.Remove(key);
            Save();
        }

        public static void DeleteAll()
        {
            Values.Clear();
            Save();
        }
    }

    public static class Random
    {
        private static readonly System.Random generator = new System.Random();

        // The upper bound is left out.
        public static int Range(int min, int max)
        {
            return generator.Next(min, max);
        }
    }

    public static class Screen
    {
        // The display this stand-in pretends to run on, until SetResolution changes it.
        public static int width = 1920;
        public static int height = 1080;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
        }
    }

    public enum CursorLockMode { None }

    public static class Cursor
    {
        public static CursorLockMode lockState;
        public static bool visible;
    }

    public static class Application
    {
        public static int targetFrameRate = -1;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Resources
    {
        // The project's Resources folder, copied beside the program; path has no extension, as in the engine.
        public static T Load<T>(string path) where T : Object
        {
            string[] files = Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Resources"), path + ".*");
            if (files.Length == 0)
            {
                return null;
            }
            TextAsset asset = new TextAsset();
            asset.name = path;
            asset.text = File.ReadAllText(files[0]);
            return asset as T;
        }
    }

    public class TextAsset : Object
    {
        public string text;
    }

    public class Sprite : Object { }
    public class Texture : Object { }
    public class Texture2D : Texture { }
    public class AudioClip : Object { }

    public class Material : Object
    {
        public Texture mainTexture;
    }

    public class SkinnedMeshRenderer : Component
    {
        public Material[] sharedMaterials = { new Material() };
        public Material material { get { return sharedMaterials[0]; } }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;

        public void Play()
        {
            // No sound device: the clip is chosen but not heard.
        }
    }

    public struct Vector2
    {
        public float x;
        public float y;
        public static readonly Vector2 zero = new Vector2(0, 0);

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public class GUIStyle { }

    [AttributeUsage(AttributeTargets.Field)]
    public class HeaderAttribute : Attribute
    {
        public readonly string header;

        public HeaderAttribute(string header)
        {
            this.header = header;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspectorAttribute : Attribute { }
}
