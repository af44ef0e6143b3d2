// Stand-in for the Unity engine: the parts of UnityEngine that the game's scripts, the start and the tests call,
// on a small world that runs frames as Unity's player loop does. Nothing is drawn or played: sounds, scenes,
// addresses and the quit are printed to the console.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// The running game. Each frame gives Awake, then Start, to the scripts added since the last frame, Update and
    /// OnGUI to the scripts on active objects, then runs the coroutines, and the Invoke and Destroy calls that are due.
    /// </summary>
    public static class World
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> added = new List<MonoBehaviour>();
        private static readonly List<MonoBehaviour> running = new List<MonoBehaviour>();
        internal static readonly List<(MonoBehaviour owner, IEnumerator routine)> coroutines = new List<(MonoBehaviour, IEnumerator)>();
        private static readonly List<(double due, Action call)> timers = new List<(double, Action)>();
        private static double now;

        /// <summary>
        /// Runs one frame of deltaTime seconds.
        /// </summary>
        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            now += deltaTime;
            Input.NextFrame();

            List<MonoBehaviour> fresh = added.ToList();
            added.Clear();
            foreach (MonoBehaviour script in fresh)
            {
                Send(script, "Awake");
            }
            foreach (MonoBehaviour script in fresh.Where(script => script != null))
            {
                Send(script, "Start");
            }
            running.AddRange(fresh);
            running.RemoveAll(script => script == null);

            var resumed = coroutines.ToList();
            foreach (MonoBehaviour script in running.ToList().Where(script => script != null && script.gameObject.activeSelf))
            {
                Send(script, "Update");
                Send(script, "OnGUI");
            }
            foreach (var coroutine in resumed)
            {
                if (coroutine.owner == null || !coroutine.routine.MoveNext())
                {
                    coroutines.Remove(coroutine);
                }
            }
            foreach (var timer in timers.Where(timer => timer.due <= now).ToList())
            {
                timers.Remove(timer);
                timer.call();
            }
        }

        /// <summary>
        /// Sends a message, such as OnApplicationPause, to every script on an active object that has the method.
        /// </summary>
        public static void Broadcast(string message, params object[] args)
        {
            foreach (MonoBehaviour script in running.ToList().Where(script => script != null && script.gameObject.activeSelf))
            {
                Send(script, message, args);
            }
        }

        /// <summary>
        /// Destroys every object and forgets all that was pending, for a new scene.
        /// </summary>
        public static void Clear()
        {
            foreach (GameObject obj in objects.ToList())
            {
                obj.Remove();
            }
            added.Clear();
            running.Clear();
            coroutines.Clear();
            timers.Clear();
            now = 0;
            Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        }

        internal static void Later(float seconds, Action call)
        {
            timers.Add((now + seconds, call));
        }

        internal static void Send(MonoBehaviour script, string message, params object[] args)
        {
            MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, args, null);
        }
    }

    /// <summary>
    /// Base of every engine object. A destroyed object compares equal to null.
    /// </summary>
    public class Object
    {
        private bool destroyed;

        public string name { get; set; }

        public static void Destroy(Object obj)
        {
            if (obj != null)
            {
                obj.Remove();
            }
        }

        public static void Destroy(Object obj, float t)
        {
            World.Later(t, () => Destroy(obj));
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return World.objects.Where(obj => obj.activeSelf).SelectMany(obj => obj.GetComponents<T>()).FirstOrDefault();
        }

        internal virtual void Remove()
        {
            destroyed = true;
        }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed;
            bool bNull = b is null || b.destroyed;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return other is Object obj && this == obj;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public sealed class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = (Transform)AddComponent(typeof(Transform));
            World.objects.Add(this);
        }

        public Transform transform { get; }

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public Component AddComponent(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour script)
            {
                World.added.Add(script);
            }
            return component;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T[] GetComponents<T>() where T : Object
        {
            return components.OfType<T>().ToArray();
        }

        internal void Detach(Component component)
        {
            components.Remove(component);
        }

        internal override void Remove()
        {
            base.Remove();
            foreach (Component component in components.ToList())
            {
                component.Remove();
            }
            World.objects.Remove(this);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        internal override void Remove()
        {
            base.Remove();
            gameObject.Detach(this);
        }
    }

    /// <summary>
    /// Position and rotation of an object. There is no parenting, so localPosition is position.
    /// </summary>
    public sealed class Transform : Component
    {
        public Vector3 position { get; set; }

        public Vector3 localPosition
        {
            get { return position; }
            set { position = value; }
        }

        public Vector3 eulerAngles { get; set; }
    }

    public class MonoBehaviour : Component
    {
        public void Invoke(string methodName, float time)
        {
            World.Later(time, () =>
            {
                if (this != null)
                {
                    World.Send(this, methodName);
                }
            });
        }

        /// <summary>
        /// Runs the routine to its first yield, then on from there once a frame, whatever it yields.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                World.coroutines.Add((this, routine));
            }
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public sealed class Rigidbody : Component
    {
        public bool isKinematic { get; set; }
    }

    public sealed class Sprite : Object
    {
    }

    public sealed class SpriteRenderer : Component
    {
        public Sprite sprite { get; set; }
    }

    public sealed class AudioClip : Object
    {
    }

    /// <summary>
    /// The speaker: a clip played is printed by name.
    /// </summary>
    public sealed class AudioSource : Component
    {
        public void PlayOneShot(AudioClip clip)
        {
            Console.WriteLine("sound " + clip.name);
        }
    }

    public sealed class Texture2D : Object
    {
        public static Texture2D whiteTexture { get; } = new Texture2D();
    }

    /// <summary>
    /// There is no screen, so a colour and a place on it are taken and kept nowhere.
    /// </summary>
    public struct Color
    {
        public Color(float r, float g, float b, float a)
        {
        }
    }

    public struct Rect
    {
        public Rect(float x, float y, float width, float height)
        {
        }
    }

    /// <summary>
    /// There is no screen: what is drawn goes nowhere.
    /// </summary>
    public static class GUI
    {
        public static Color color { get; set; }

        public static void DrawTexture(Rect position, Texture2D image)
        {
        }
    }

    public static class Screen
    {
        public static int width => 1080;

        public static int height => 1920;
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Debug
    {
        public static void LogFormat(string format, params object[] args)
        {
            Console.WriteLine(format, args);
        }
    }

    public enum RuntimePlatform
    {
        Android,
    }

    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaLocalAreaNetwork,
    }

    /// <summary>
    /// The phone: Android, the game's only target. The start and the tests set its connection.
    /// </summary>
    public static class Application
    {
        public static RuntimePlatform platform => RuntimePlatform.Android;

        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

        public static event Action quitting;

        public static void OpenURL(string url)
        {
            Console.WriteLine("open " + url);
        }

        public static void Quit()
        {
            Console.WriteLine("quit");
            quitting?.Invoke();
        }
    }

    public enum KeyCode
    {
        Escape,
    }

    /// <summary>
    /// A key pressed by the start or a test is down in the one frame after.
    /// </summary>
    public static class Input
    {
        private static HashSet<KeyCode> pressed = new HashSet<KeyCode>();
        private static HashSet<KeyCode> down = new HashSet<KeyCode>();

        public static bool GetKeyDown(KeyCode key)
        {
            return down.Contains(key);
        }

        public static void Press(KeyCode key)
        {
            pressed.Add(key);
        }

        internal static void NextFrame()
        {
            down = pressed;
            pressed = new HashSet<KeyCode>();
        }
    }

    /// <summary>
    /// Saved values, kept as key=value lines in a file of the working directory so that they outlive the run.
    /// </summary>
    public static class PlayerPrefs
    {
        private const string FileName = "PlayerPrefs.txt";
        private static Dictionary<string, int> values;

        public static void SetInt(string key, int value)
        {
            Values[key] = value;
            File.WriteAllLines(FileName, Values.Select(pair => pair.Key + "=" + pair.Value));
        }

        public static int GetInt(string key, int defaultValue)
        {
            return Values.TryGetValue(key, out int value) ? value : defaultValue;
        }

        public static void DeleteAll()
        {
            Values.Clear();
            File.Delete(FileName);
        }

        private static Dictionary<string, int> Values
        {
            get
            {
                if (values == null)
                {
                    values = File.Exists(FileName)
                        ? File.ReadAllLines(FileName).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1]))
                        : new Dictionary<string, int>();
                }
                return values;
            }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// There are no scene files: a scene loaded is printed by name.
    /// </summary>
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            Console.WriteLine("scene " + sceneName);
        }
    }
}

namespace UnityEngine.UI
{
}
