using UnityEngine;

/// <summary>
/// Base of the managers that the scene holds once: Instance is the one component of type T in the scene.
/// </summary>
public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T instance;

    public static T Instance
    {
        get
        {
            // Found again once the scene that held it is gone.
            if (instance == null)
            {
                instance = FindObjectOfType<T>();
            }
            return instance;
        }
    }
}
