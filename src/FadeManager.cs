using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Changes scenes behind a fade: the screen goes black over the interval, the scene loads, and the black clears
/// again over the same interval.
/// </summary>
public class FadeManager : SingletonMonoBehaviour<FadeManager>
{
    private float fadeAlpha = 0;
    private bool isFading = false;

    void OnGUI()
    {
        // Black over the whole screen, as opaque as the fade has come.
        if (isFading)
        {
            GUI.color = new Color(0, 0, 0, fadeAlpha);
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), Texture2D.whiteTexture);
        }
    }

    public void LoadLevel(string scene, float interval)
    {
        StartCoroutine(TransScene(scene, interval));
    }

    private IEnumerator TransScene(string scene, float interval)
    {
        isFading = true;
        float time = 0;
        while (time <= interval)
        {
            fadeAlpha = time / interval;
            time += Time.deltaTime;
            yield return null;
        }

        SceneManager.LoadScene(scene);

        time = 0;
        while (time <= interval)
        {
            fadeAlpha = 1 - time / interval;
            time += Time.deltaTime;
            yield return null;
        }
        isFading = false;
    }
}
