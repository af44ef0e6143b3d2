/*
 * Runs a four-digit combination lock. Each button cycles its digit from 0 to 6 and shows the
 * sprite for that digit. AnswerButton accepts 3, 2, 5, 6 only when flag 120 is set and flag 119 is
 * not. On success it opens the box, sets flag 119 and snaps button1 to its pressed position.
 * Otherwise it plays the refusal sound and lowers button1 over one second. ButtonUP lifts button1
 * back, since its y of 1.4262 is slightly above 1.4216.
 */
using UnityEngine;
using UnityEngine.UI;

public class No51box2Answer : MonoBehaviour
{
    /*
     ・クイズロジック
     1.闇鍋Flagが立っていること
     2、数字ボタン設定通りにすること
     3.Boxが開くこと
    　　box2は表示済み
     *
    */
    public GameObject BoxOpen;
    public GameObject button1;
    public const int NUMBER0 = 0;
    public const int NUMBER1 = 1;
    public const int NUMBER2 = 2;
    public const int NUMBER3 = 3;
    public const int NUMBER4 = 4;
    public const int NUMBER5 = 5;
    public const int NUMBER6 = 6;

    //BOXのButtonを参照する
    public GameObject[] boxButton = new GameObject[4];
    //Boxの画像を参照する。
    public Sprite[] boxPicture = new Sprite[7];


    //ボタンの数字を識別するための配列
    private int[] buttonNumber = new int[4];

    // Use this for initialization
    void Start()
    {
        // Digits are not saved. Only flag 119 brings back the open box after a reload.
        buttonNumber[0] = 0;
        buttonNumber[1] = 0;
        buttonNumber[2] = 0;
        buttonNumber[3] = 0;
       
        if(FlagManager.Instance.flags[119] == true )
        {
            iTween.MoveTo(BoxOpen, iTween.Hash(
     "x", -5.297,
     "y", 1.225,
     "z", 14.953,
     "time", 1));
        }
}

    // Update is called once per frame
    void Update()
    {
    }

    public void PushBotton1()
    {
        //SEを鳴らす
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.SE.SeKetanokami);

        ChangeButtonNumber(0);
    }

    public void PushBotton2()
    {
        //SEを鳴らす
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.SE.SeKetanokami);

        ChangeButtonNumber(1);
    }

    public void PushBotton3()
    {
        //SEを鳴らす
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.SE.SeKetanokami);

        ChangeButtonNumber(2);
    }

    public void PushBotton4()
    {
        //SEを鳴らす
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.SE.SeKetanokami);

        ChangeButtonNumber(3);
    }

    /// <summary>
    /// For example, a digit at 6 becomes 7 and wraps to 0, which shows boxPicture[0]. This needs at
    /// least seven sprites and four buttons that have a SpriteRenderer.
    /// </summary>
    private void ChangeButtonNumber(int buttonNo)
    {
        buttonNumber[buttonNo]++;
        if (buttonNumber[buttonNo] > 6)
        {
            buttonNumber[buttonNo] = 0;
        }

        boxButton[buttonNo].GetComponent<SpriteRenderer>().sprite = boxPicture[buttonNumber[buttonNo]];
    }


    public void AnswerButton()
    {
        // Once flag 119 is set, every later press takes the failure branch.
        if (buttonNumber[0] == 3 && buttonNumber[1] == 2 && buttonNumber[2] == 5 && buttonNumber[3] == 6 && FlagManager.Instance.flags[120] == true && FlagManager.Instance.flags[119] == false)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.SE.SeYes);
            iTween.MoveTo(BoxOpen, iTween.Hash(
                "x", -5.297,
                "y", 1.225,
                "z", 14.953,
                "time", 1));
            FlagManager.Instance.flags[119] = true;

            // Time 0 moves the button instantly. The failure branch moves it to the same spot over
            // one second.
            iTween.MoveTo(button1, iTween.Hash(
     "x", -5.5218,
     "y", 1.4216,
     "z", 15.1051,
     "time", 0));
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.SE.SeNo);
            iTween.MoveTo(button1, iTween.Hash(
     "x", -5.5218,
     "y", 1.4216,
     "z", 15.1051,
     "time", 1));
        }

    }

    public void ButtonUP()
    {
        iTween.MoveTo(button1, iTween.Hash(
     "x", -5.5218,
     "y", 1.4262,
     "z", 15.1051,
     "time", 1));
    }

}
