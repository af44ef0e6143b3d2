/*
 * Runs an end screen: it removes a cover object after a delay, keeps a network warning window and
 * flag 0 in step with connectivity every frame, and opens external pages. It also returns to the
 * title scene through FadeManager and tweens the PLAYER object between two poses.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class MoveEnd : MonoBehaviour
{


    public GameObject Cover1;
    // Use this for initialization
    void Start()
    {
        // The delayed Destroy schedules Cover1's removal six seconds after Start rather than
        // removing it at once.
        Destroy(Cover1, 6);
    }

    public GameObject NetworkWindow;
    public GameObject PLAYER;
    // Update is called once per frame

    void Update()
    {

        // This runs every frame, so both the window and flag 0 follow connectivity both ways: flag
        // 0 is true exactly while the device reports no reachability.
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            NetworkWindow.SetActive(true);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = true;
        }


        else
        {
            NetworkWindow.SetActive(false);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = false;
        }



    }

    public void OnFollow()
    {
        Application.OpenURL("http://mobile.twitter.com/example_studio");
    }

    public void OnReview()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.roomgame");
    }

    public void GamesApp()
    {
        Application.OpenURL("https://play.google.com/store/apps/dev?id=DEVELOPER_ID");
    }



    public void OnTitle()
    {

        // Loads the scene named title through FadeManager, passing 3 as its second argument.
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("title", 3);
    }


    public void Room1down()
    {
        // Rotation and movement tween together over one second, so PLAYER arrives at the lower
        // pose facing yaw 90 with no pitch.
        iTween.RotateTo(PLAYER, iTween.Hash("x", 0, "y", 90, "z", 0, "time", 1));
        iTween.MoveTo(PLAYER, iTween.Hash("x", 1.449, "y", 1.395, "z", 15.977, "time", 1));
    }

    public void Room1up()
    {
        // Counterpart of Room1down: over the same second it pitches to 12.171 with yaw 60 while
        // moving to the raised position.
        iTween.RotateTo(PLAYER, iTween.Hash("x", 12.171, "y", 60, "z", 0, "time", 1));
        iTween.MoveTo(PLAYER, iTween.Hash("x", -0.76, "y", 1.226, "z", 13.28, "time", 1));
    }
}
