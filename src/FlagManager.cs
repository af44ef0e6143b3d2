using UnityEngine;

/// <summary>
/// The game's progress: one flag an index, 0 to 150, read and written by every script. Moves.Save writes them all.
/// </summary>
public class FlagManager : SingletonMonoBehaviour<FlagManager>
{
    public bool[] flags = new bool[151];
}
