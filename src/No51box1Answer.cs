/*
 * Drives a puzzle box. Start restores the solved state from flags 118 and 120. Update watches
 * flags 112 to 117 each frame. When they read true, false, true, true, false, true and flag 118 is
 * still false, the box lid slides open, Switch1 appears and flag 118 is set, so this happens only
 * once. SW1 sets flag 120 on its first press and shows four objects. No51box2Answer requires flag
 * 120 before its answer can succeed.
 */
using UnityEngine;


public class No51box1Answer : MonoBehaviour
{
    public GameObject BoxOpen;
    public GameObject Switch1;
    public GameObject ao1;
    public GameObject aka1;
    public GameObject midori1;
    public GameObject kiiro1;

    // Use this for initialization
    void Start()
    {
        if (FlagManager.Instance.flags[118] == true)
        {
            iTween.MoveTo(BoxOpen, iTween.Hash(
                "x", -1.394,
                "y", 0.937,
                "z", 16.308,
                "time", 1));
            Switch1.SetActive(true);
        }

        // The four objects are shown again when the scene reloads after the switch has been used.
        if (FlagManager.Instance.flags[120] == true)
        {
            ao1.SetActive(true);
            aka1.SetActive(true);
            midori1.SetActive(true);
            kiiro1.SetActive(true);
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (FlagManager.Instance.flags[118] == false && FlagManager.Instance.flags[112] == true && FlagManager.Instance.flags[113] == false && FlagManager.Instance.flags[114] == true && FlagManager.Instance.flags[115] == true && FlagManager.Instance.flags[116] == false && FlagManager.Instance.flags[117] == true)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.SE.SeYes);

            Switch1.SetActive(true);
            iTween.MoveTo(BoxOpen, iTween.Hash(
                "x", -1.394,
                "y", 0.937,
                "z", 16.308,
                "time", 1));
            FlagManager.Instance.flags[118] = true;
        }
    }

    public void SW1()
    {
        // Later presses only play the refusal sound.
        if (FlagManager.Instance.flags[120] == true)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.SE.SeNo);
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.SE.SeSW);

            FlagManager.Instance.flags[120] = true;
            ao1.SetActive(true);
            aka1.SetActive(true);
            midori1.SetActive(true);
            kiiro1.SetActive(true);
        }
    }
}
