using UnityEngine;

/// <summary>
/// Plays the sound effects. A sound effect is an index into seClips, the clips set in the inspector: a value of SE
/// or of GlobalConstParameter.AudioName, or a number that the scripts pass as it is.
/// </summary>
public class AudioManager : SingletonMonoBehaviour<AudioManager>
{
    public enum SE
    {
        SeEnd = 0,
        SeYes = 2,
        SeNo = 3,
        SeSW = 4,
        SeKetanokami = 5,
    }

    public AudioClip[] seClips;

    private AudioSource audioSource;

    void Awake()
    {
        audioSource = gameObject.AddComponent<AudioSource>();
    }

    /// <summary>
    /// Plays sound effect number index once.
    /// </summary>
    public void PlaySE(int index)
    {
        audioSource.PlayOneShot(seClips[index]);
    }
}
