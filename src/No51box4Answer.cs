/*
 * Runs a three-dial lock in which each of three buttons cycles its own value from 0 to 9 and shows
 * the matching sprite. AnswerButton opens the box when the dials read 5, 3, 8, NUM140 is set and
 * NUM141 is still clear. NUM141 records the opening, and Start uses it to move BoxOpen back to its
 * open position.
 */
using UnityEngine;

/**
 *  @date   2019/05/18
 *  @brief  No51の画面のボタンでの処理
 */
public class No51box4Answer : MonoBehaviour {

    public GameObject BoxOpen;
    public GameObject button1;
    public GameObject[] boxButton = new GameObject[3];
    public Sprite[] boxPicture = new Sprite[10];
    /// <summary>
    /// Holds the current dial values, one per button. Each stays in 0 to 9 and is used as an index
    /// into boxPicture, so boxPicture needs ten sprites.
    /// </summary>
    private int[] buttonNumber = new int[3];
    public const int NUMBER0 = 0;
    public const int NUMBER1 = 1;
    public const int NUMBER2 = 2;
    public const int NUMBER3 = 3;
    public const int NUMBER4 = 4;
    public const int NUMBER5 = 5;
    public const int NUMBER6 = 6;
    public const int NUMBER7 = 7;
    public const int NUMBER8 = 8;
    public const int NUMBER9 = 9;

	// Use this for initialization
	void Start () {
        buttonNumber[NUMBER0] = NUMBER0;
        buttonNumber[NUMBER1] = NUMBER0;
        buttonNumber[NUMBER2] = NUMBER0;

        if(FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM141] )
        {
            iTween.MoveTo(BoxOpen, iTween.Hash("x", -4.4407, "y", 0.961, "z", 16.586, "time", 1));
        }
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    //1つ目のボタン
    public void PushBotton1()
    {
        //ボタンを押す音
        AudioManager.Instance.PlaySE((int)GlobalConstParameter.AudioName.OBJECT3);
        ChangeButtonNumber(0);
    }

    //2つ目のボタン
    public void PushBotton2()
    {
        //ボタンを押す音
        AudioManager.Instance.PlaySE((int)GlobalConstParameter.AudioName.OBJECT3);
        ChangeButtonNumber(1);
    }

    //3つ目のボタン
    public void PushBotton3()
    {
        //ボタンを押す音
        AudioManager.Instance.PlaySE((int)GlobalConstParameter.AudioName.OBJECT3);
        ChangeButtonNumber(2);
    }

    //ボタンの詳細
    private void ChangeButtonNumber(int buttonNo)
    {
        //パターンを１つ進める
        buttonNumber[buttonNo]++;

        //10パターンあるので10になるとリセット
        if (buttonNumber[buttonNo] > 9)
        {
            // Wraps after 9, so a press on a dial at 9 brings it back to 0. Reaching 5 from a
            // fresh start takes five presses.
            buttonNumber[buttonNo] = 0;
        }

        //パネルのスプライトを変える
        boxButton[buttonNo].GetComponent<SpriteRenderer>().sprite = boxPicture[buttonNumber[buttonNo]];
    }

    //答え合わせのボタン
    public void AnswerButton()
    {
        //正しいパターンの時のみ
        if ( (buttonNumber[0] == 5) && (buttonNumber[1] == 3) && (buttonNumber[2] == 8) 
            && FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM140] && !FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM141] )
        {
            // On success the flag is set first, so a later press falls to the failure branch even
            // with the right digits. Here button1 drops to y 1.095 at once instead of over one
            // second.
            FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM141] = true;
            AudioManager.Instance.PlaySE((int)GlobalConstParameter.AudioName.OBJECT4);
            iTween.MoveTo(BoxOpen, iTween.Hash("x", -4.4407, "y", 0.961, "z", 16.586, "time", 1));
            iTween.MoveTo(button1, iTween.Hash("y", 1.095, "time", 0));
        }
        else
        {
            // A wrong pattern, a missing NUM140, or an already opened box plays OBJECT5 and lowers
            // button1 over one second. ButtonUP raises it back to y 1.1008.
            AudioManager.Instance.PlaySE((int)GlobalConstParameter.AudioName.OBJECT5);
            iTween.MoveTo(button1, iTween.Hash("y", 1.095, "time", 1));
        }
    }

    //ボタン戻し
    public void ButtonUP()
    {
        iTween.MoveTo(button1, iTween.Hash("y", 1.1008, "time", 1));
    }
}
