// Replacement for the iTween tweening library, written from the game's calls: MoveTo and RotateTo with the keys
// that the game gives (x, y, z, time, delay, isLocal). After the delay the position or the rotation goes linearly
// from where it is to the target over the time, one step a frame.
using System;
using System.Collections;
using System.Globalization;
using UnityEngine;

public class iTween : MonoBehaviour
{
    private Hashtable args;
    private bool rotate;
    private bool started;
    private float elapsed;
    private Vector3 from;
    private Vector3 to;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable hash = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            hash[args[i]] = args[i + 1];
        }
        return hash;
    }

    public static void MoveTo(GameObject target, Hashtable args)
    {
        Launch(target, args, false);
    }

    public static void RotateTo(GameObject target, Hashtable args)
    {
        Launch(target, args, true);
    }

    /// <summary>
    /// A new tween replaces the one of the same kind that runs on the object.
    /// </summary>
    private static void Launch(GameObject target, Hashtable args, bool rotate)
    {
        foreach (iTween tween in target.GetComponents<iTween>())
        {
            if (tween.rotate == rotate)
            {
                Destroy(tween);
            }
        }
        iTween added = target.AddComponent<iTween>();
        added.args = args;
        added.rotate = rotate;
    }

    void Update()
    {
        elapsed += Time.deltaTime;
        float delay = Get("delay", 0);
        if (elapsed < delay)
        {
            return;
        }
        if (!started)
        {
            started = true;
            from = Value;
            to = new Vector3(Get("x", from.x), Get("y", from.y), Get("z", from.z));
        }
        float time = Get("time", 1);
        float t = time > 0 ? Math.Min(1, (elapsed - delay) / time) : 1;
        if (t < 1)
        {
            Value = new Vector3(from.x + (to.x - from.x) * t, from.y + (to.y - from.y) * t, from.z + (to.z - from.z) * t);
        }
        else
        {
            Value = to;
            Destroy(this);
        }
    }

    private float Get(string key, float fallback)
    {
        return args.ContainsKey(key) ? Convert.ToSingle(args[key], CultureInfo.InvariantCulture) : fallback;
    }

    private Vector3 Value
    {
        get
        {
            if (rotate)
            {
                return transform.eulerAngles;
            }
            return args["isLocal"] is true ? transform.localPosition : transform.position;
        }
        set
        {
            if (rotate)
            {
                transform.eulerAngles = value;
            }
            else if (args["isLocal"] is true)
            {
                transform.localPosition = value;
            }
            else
            {
                transform.position = value;
            }
        }
    }
}
