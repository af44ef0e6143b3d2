using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using HedgehogTeam.EasyTouch;
using UnityEngine;

/// <summary>
/// The game's scene, as the start and the tests play it. One object holds each script; each public GameObject,
/// Rigidbody, Sprite, AudioClip or array field is a blank placeholder named "Script.field", but for the objects
/// that the scripts share, one each under its own name. The commands stand for what Unity hands the scripts:
/// taps and buttons, the Back key, the network, the app going to the background and coming back.
/// </summary>
public class Scene
{
    private const float FrameLength = 1f / 30;

    private static readonly Type[] Scripts =
    {
        typeof(FlagManager), typeof(AudioManager), typeof(FadeManager),
        typeof(AdmobBG), typeof(AdmobFooter), typeof(AdmobHeader), typeof(AdmobOP), typeof(AdUnityMaio), typeof(Daiarogu),
        typeof(IconShowDel), typeof(ImageDel), typeof(ItemIcon), typeof(ItemWaku), typeof(MoveAboutItems), typeof(MoveEnd),
        typeof(Moves), typeof(No51box1Answer), typeof(No51box2Answer), typeof(No51box3Answer), typeof(No51box4Answer),
        typeof(No51box5Answer),
    };

    private static readonly string[] Shared = { "PLAYER", "PanelItems", "Waku1", "Waku2", "Waku3", "Waku4", "Waku5", "Waku6" };

    /// <summary>
    /// AudioManager's clips: every index that is played, up to AudioName.CREAK2.
    /// </summary>
    private const int Clips = (int)GlobalConstParameter.AudioName.CREAK2 + 1;

    private readonly Dictionary<string, MonoBehaviour> scripts = new Dictionary<string, MonoBehaviour>();
    private readonly Dictionary<string, GameObject> named = new Dictionary<string, GameObject>();
    private readonly List<GameObject> objects = new List<GameObject>();
    private readonly Dictionary<GameObject, (bool gone, bool active, Vector3 position, Vector3 rotation)> states =
        new Dictionary<GameObject, (bool, bool, Vector3, Vector3)>();
    private bool[] flags;

    /// <summary>
    /// Builds the scene on a cleared world, with every field set; its scripts wake in the first frame.
    /// </summary>
    public Scene()
    {
        World.Clear();
        foreach (Type type in Scripts)
        {
            scripts[type.Name] = (MonoBehaviour)Object(type.Name).AddComponent(type);
        }
        foreach (MonoBehaviour script in scripts.Values)
        {
            foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                Fill(script, field);
            }
        }
        Snapshot();
    }

    public GameObject this[string name] => named[name];

    /// <summary>
    /// Runs the first frame and prints what it changed.
    /// </summary>
    public void Load()
    {
        World.Frame(FrameLength);
        Report();
    }

    /// <summary>
    /// Carries out one command, runs one frame, and prints what they changed.
    /// </summary>
    public void Run(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string command = words.FirstOrDefault() ?? "";
        switch (command)
        {
            case "":
                break;
            case "wait":
                if (words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
                {
                    for (int i = 0; i < Math.Round(seconds / FrameLength); i++)
                    {
                        World.Frame(FrameLength);
                    }
                }
                else
                {
                    Console.WriteLine("unknown command: " + line);
                }
                break;
            case "key":
                if (words.Length == 2 && Enum.TryParse(words[1], out KeyCode key))
                {
                    Input.Press(key);
                }
                else
                {
                    Console.WriteLine("unknown key: " + line);
                }
                break;
            case "offline":
                Application.internetReachability = NetworkReachability.NotReachable;
                break;
            case "online":
                Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
                break;
            case "pause":
            case "resume":
                World.Broadcast("OnApplicationPause", command == "pause");
                break;
            case "show":
                foreach (string name in words.Skip(1))
                {
                    Show(name);
                }
                break;
            default:
                Tap(words.Length == 1 ? command : line);
                break;
        }
        World.Frame(FrameLength);
        Report();
    }

    /// <summary>
    /// Calls a public method of a script as a tap or a button would, with a new Gesture where it takes one.
    /// </summary>
    private void Tap(string command)
    {
        string[] parts = command.Split('.');
        MethodInfo method = null;
        if (parts.Length == 2 && scripts.TryGetValue(parts[0], out MonoBehaviour script))
        {
            method = script.GetType().GetMethod(parts[1], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        }
        ParameterInfo[] parameters = method?.GetParameters();
        if (method == null || parameters.Any(parameter => parameter.ParameterType != typeof(Gesture)))
        {
            Console.WriteLine("unknown command: " + command);
        }
        else if (scripts[parts[0]] == null)
        {
            Console.WriteLine(parts[0] + " destroyed");
        }
        else
        {
            object[] args = parameters.Select(parameter => (object)new Gesture()).ToArray();
            method.Invoke(scripts[parts[0]], BindingFlags.DoNotWrapExceptions, null, args, null);
        }
    }

    private void Show(string name)
    {
        if (!named.TryGetValue(name, out GameObject obj))
        {
            Console.WriteLine("unknown object: " + name);
        }
        else if (obj == null)
        {
            Console.WriteLine(name + " destroyed");
        }
        else
        {
            Rigidbody body = obj.GetComponent<Rigidbody>();
            string kinematic = body == null ? "" : body.isKinematic ? ", kinematic" : ", not kinematic";
            Console.WriteLine(name + (obj.activeSelf ? " active" : " hidden") + ", position " + Format(obj.transform.position)
                + ", rotation " + Format(obj.transform.eulerAngles) + kinematic);
        }
    }

    private void Report()
    {
        bool[] now = FlagManager.Instance.flags;
        string changed = string.Join(" ", Enumerable.Range(0, now.Length).Where(i => now[i] != flags[i]).Select(i => (now[i] ? "+" : "-") + i));
        if (changed != "")
        {
            Console.WriteLine(changed);
        }
        foreach (GameObject obj in objects)
        {
            var before = states[obj];
            if (obj == null)
            {
                if (!before.gone)
                {
                    Console.WriteLine(obj.name + " destroyed");
                }
                continue;
            }
            if (obj.activeSelf != before.active)
            {
                Console.WriteLine(obj.name + (obj.activeSelf ? " shown" : " hidden"));
            }
            if (!obj.transform.position.Equals(before.position))
            {
                Console.WriteLine(obj.name + " position " + Format(obj.transform.position));
            }
            if (!obj.transform.eulerAngles.Equals(before.rotation))
            {
                Console.WriteLine(obj.name + " rotation " + Format(obj.transform.eulerAngles));
            }
        }
        Snapshot();
    }

    private void Snapshot()
    {
        flags = (bool[])FlagManager.Instance.flags.Clone();
        foreach (GameObject obj in objects)
        {
            states[obj] = (obj == null, obj.activeSelf, obj.transform.position, obj.transform.eulerAngles);
        }
    }

    private static string Format(Vector3 v)
    {
        return string.Format(CultureInfo.InvariantCulture, "({0:0.###}, {1:0.###}, {2:0.###})", v.x, v.y, v.z);
    }

    private void Fill(MonoBehaviour script, FieldInfo field)
    {
        string name = Shared.Contains(field.Name) ? field.Name : script.GetType().Name + "." + field.Name;
        Type type = field.FieldType;
        if (type.IsArray && Placeable(type.GetElementType()))
        {
            // An array that the script leaves empty is AudioManager's list of clips.
            Array array = (Array)field.GetValue(script) ?? Array.CreateInstance(type.GetElementType(), Clips);
            for (int i = 0; i < array.Length; i++)
            {
                array.SetValue(Placeholder(name + "[" + i + "]", type.GetElementType(), field.Name == "boxButton"), i);
            }
            field.SetValue(script, array);
        }
        else if (Placeable(type))
        {
            field.SetValue(script, Placeholder(name, type, false));
        }
    }

    private static bool Placeable(Type type)
    {
        return type == typeof(GameObject) || type == typeof(Rigidbody) || type == typeof(Sprite) || type == typeof(AudioClip);
    }

    /// <summary>
    /// A blank placeholder, with what the code looks up on it: a SpriteRenderer on a box's dial button, a Rigidbody
    /// on the bolts and plates whose bodies Moves takes. Every Rigidbody starts kinematic.
    /// </summary>
    private object Placeholder(string name, Type type, bool dial)
    {
        if (type == typeof(Sprite))
        {
            return new Sprite { name = name };
        }
        if (type == typeof(AudioClip))
        {
            return new AudioClip { name = name };
        }
        GameObject obj = Object(name);
        if (dial)
        {
            obj.AddComponent<SpriteRenderer>();
        }
        if (type == typeof(Rigidbody) || name.StartsWith("Moves.Boru") || name.StartsWith("Moves.ItaWood"))
        {
            Rigidbody body = obj.AddComponent<Rigidbody>();
            body.isKinematic = true;
            if (type == typeof(Rigidbody))
            {
                return body;
            }
        }
        return obj;
    }

    private GameObject Object(string name)
    {
        if (!named.TryGetValue(name, out GameObject obj))
        {
            obj = new GameObject(name);
            named[name] = obj;
            objects.Add(obj);
        }
        return obj;
    }
}
