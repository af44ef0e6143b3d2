using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in is one shared world.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A test plays the start's scene through its commands and reads what the game's scripts made of it.
/// </summary>
public abstract class GameTest
{
    protected readonly Scene scene = new Scene();

    protected static bool[] Flags => FlagManager.Instance.flags;

    /// <summary>
    /// Every test starts from no saved values: PlayerPrefs.txt outlives a run.
    /// </summary>
    protected GameTest()
    {
        PlayerPrefs.DeleteAll();
    }

    /// <summary>
    /// Saves the flags given, as Moves.Save writes them, then runs the scene's first frame, which reads them back.
    /// </summary>
    protected void Load(params int[] saved)
    {
        foreach (int flag in saved)
        {
            PlayerPrefs.SetInt(string.Format("flag{0:D3}", flag), 1);
        }
        Catch(scene.Load);
    }

    /// <summary>
    /// Runs the commands and gives what they printed.
    /// </summary>
    protected string Run(params string[] lines)
    {
        return Catch(() =>
        {
            foreach (string line in lines)
            {
                scene.Run(line);
            }
        });
    }

    protected static string Sound(int index)
    {
        return "sound AudioManager.seClips[" + index + "]";
    }

    protected void Hide(params string[] names)
    {
        foreach (string name in names)
        {
            scene[name].SetActive(false);
        }
    }

    protected bool Active(string name)
    {
        return scene[name].activeSelf;
    }

    protected bool Kinematic(string name)
    {
        return scene[name].GetComponent<Rigidbody>().isKinematic;
    }

    protected void AssertAt(string name, double x, double y, double z)
    {
        Vector3 position = scene[name].transform.position;
        Assert.Equal(((float)x, (float)y, (float)z), (position.x, position.y, position.z));
    }

    protected void AssertTurned(string name, double x, double y, double z)
    {
        Vector3 rotation = scene[name].transform.eulerAngles;
        Assert.Equal(((float)x, (float)y, (float)z), (rotation.x, rotation.y, rotation.z));
    }

    protected static string Catch(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter printed = new StringWriter();
        Console.SetOut(printed);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return printed.ToString();
    }
}
