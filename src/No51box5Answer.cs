/*
 * Runs a four-button lock in which each press moves a button's value through 0, 1, 2, 3 and back
 * to 0 and shows the matching sprite. AnswerButton opens the box when the values read 2, 0, 3, 1
 * and NUM143 is clear, with no other flag required. NUM143 then marks the box as solved, and Start
 * moves BoxOpen back to its open position from it.
 */
using UnityEngine;

/**
 *  @date   2019/05/18
 *  @brief  No51の画面のボタンでの処理
 */
public class No51box5Answer : MonoBehaviour {

    public GameObject BoxOpen;
    public GameObject button1;
    public GameObject[] boxButton = new GameObject[4];
    public Sprite[] boxPicture = new Sprite[4];
    /// <summary>
    /// Values stay in 0 to 3 and index boxPicture, which therefore must hold four sprites.
    /// </summary>
    private int[] buttonNumber = new int[4];
    public const int NUMBER0 = 0;
    public const int NUMBER1 = 1;
    public const int NUMBER2 = 2;
    public const int NUMBER3 = 3;

	// Use this for initialization
	void Start () {
        buttonNumber[NUMBER0] = NUMBER0;
        buttonNumber[NUMBER1] = NUMBER0;
        buttonNumber[NUMBER2] = NUMBER0;
        buttonNumber[NUMBER3] = NUMBER0;

        if (FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM143])
        {
            iTween.MoveTo(BoxOpen, iTween.Hash("x", 19.181, "y", 0.961, "z", 13.77816, "time", 1));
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

    //4つ目のボタン
    public void PushBotton4()
    {
        //ボタンを押す音
        AudioManager.Instance.PlaySE((int)GlobalConstParameter.AudioName.OBJECT3);
        ChangeButtonNumber(3);
    }

    //ボタンの詳細
    private void ChangeButtonNumber(int buttonNo)
    {
        //パターンを１つ進める
        buttonNumber[buttonNo]++;

        //4パターンあるので4になるとリセット
        if (buttonNumber[buttonNo] > 3)
        {
            // Example: a button at 3 goes to 4 on the next press, which is above 3, so it resets
            // to 0. The target 2, 0, 3, 1 takes two, zero (or four), three and one presses from
            // the start.
            buttonNumber[buttonNo] = 0;
        }

        //パネルのスプライトを変える
        boxButton[buttonNo].GetComponent<SpriteRenderer>().sprite = boxPicture[buttonNumber[buttonNo]];
    }

    //答え合わせのボタン
    public void AnswerButton()
    {
        //正しいパターンの時のみ
        if ((buttonNumber[0] == 2) && (buttonNumber[1] == 0) && (buttonNumber[2] == 3) && (buttonNumber[3] == 1) 
            && !FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM143] )
        {
            FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM143] = true;
            AudioManager.Instance.PlaySE((int)GlobalConstParameter.AudioName.OBJECT4);
            iTween.MoveTo(BoxOpen, iTween.Hash("x", 19.181, "y", 0.961, "z", 13.77816, "time", 1));
            iTween.MoveTo(button1, iTween.Hash("y", 1.095, "time", 0));
        }
        else
        {
            // A wrong pattern, or a box already opened, plays OBJECT5 and lowers button1 over one
            // second. ButtonUP raises it back to y 1.1008.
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
