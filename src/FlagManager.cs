using UnityEngine;

/// <summary>
/// The game's progress: one flag an index, 0 to 150, read and written by every script. Moves.Save writes them all;
/// they are read back when the manager wakes, before any script's Start.
/// </summary>
public class FlagManager : SingletonMonoBehaviour<FlagManager>
{
    public bool[] flags = new bool[151];

    void Awake()
    {
        for (int i = 0; i < flags.Length; ++i)
        {
            flags[i] = PlayerPrefs.GetInt(string.Format("flag{0:D3}", i), 0) == 1;
        }
    }
}
