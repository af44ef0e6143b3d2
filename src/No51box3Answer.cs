/*
 * Runs a switch puzzle of eight sliding buttons, four on the left and four on the right, each tied
 * to a flag from NUM131 to NUM138. BoL1 to BoR4 are the press handlers: each flips its flag,
 * slides its button between two x positions and plays a sound. Update polls the eight flags each
 * frame. When they match the solution and NUM139 is still clear, it sets NUM139, plays a sound and
 * calls bo1 one second later; bo1 turns the player, slides the wall kabe1 and swaps which Room6B
 * object is active. NUM139 keeps the solved state across Start.
 */
using UnityEngine;

/**
 *	@date	2017/08/20
 *	@brief	No51の画面のボタンでの処理です
 */
public class No51box3Answer : MonoBehaviour {

	/// <summary>
	/// Room6B1 is activated and Room6B2 deactivated by bo1 once the puzzle is solved.
	/// </summary>
	public GameObject Room6B1;
	public GameObject Room6B2;
	public GameObject PLAYER;
	public GameObject kabe1;
	public GameObject BotanL1;
	public GameObject BotanL2;
	public GameObject BotanL3;
	public GameObject BotanL4;
	public GameObject BotanR1;
	public GameObject BotanR2;
	public GameObject BotanR3;
	public GameObject BotanR4;

	// Use this for initialization
	void Start () {
		// Start clears every switch flag, so each handler's next call takes its press branch.
		FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM131] = false;
		FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM132] = false;
		FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM133] = false;
		FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM134] = false;
		FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM135] = false;
		FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM136] = false;
		FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM137] = false;
		FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM138] = false;

		// If the puzzle was already solved (NUM139 set), this slides kabe1 to y 2.19 over one
		// second without replaying the solve.
		if (FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM139] ) {
			iTween.MoveTo (kabe1, iTween.Hash ("y", 2.19, "time", 1));
		}
			
		}

	// Update is called once per frame
	void Update () {
	
		// The winning pattern is NUM131 and NUM132 clear, NUM133 to NUM136 set, NUM137 clear and
		// NUM138 set. From the cleared start, that means BoL3, BoL4, BoR1, BoR2 and BoR4 are
		// pressed an odd number of times and the others an even number. Requiring NUM139 to be
		// clear makes the check succeed on one frame only.
		if (FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM131] == false && FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM132] == false
			&& FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM133] == true && FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM134] == true
			&& FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM135] == true && FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM136] == true
			&& FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM137] == false && FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM138] == true 
			&& FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM139] == false ) {
			// NUM139 is set before the delayed call, so later frames fail the check and bo1 is not
			// scheduled again.
			FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM139] = true;
			AudioManager.Instance.PlaySE ((int)GlobalConstParameter.AudioName.OBJECT4);
			// Invoke looks up bo1 by its string name after 1.0 seconds, so renaming the method
			// breaks this call without a compile error.
			Invoke("bo1",1.0f);
		}
	}

	/// <summary>
	/// Carries out the solve: plays a creak, turns PLAYER to rotation (8, -180, 0) and moves it to
	/// (6.21, 1, 12.37) over one second, slides kabe1 to y 2.19 over ten seconds, and swaps the
	/// active Room6B object.
	/// </summary>
	void bo1(){
		AudioManager.Instance.PlaySE ((int)GlobalConstParameter.AudioName.CREAK2);
		iTween.RotateTo (PLAYER,iTween.Hash("x",8, "y",-180, "z",0, "time",1));
		iTween.MoveTo(PLAYER,iTween.Hash("x",6.21, "y",1, "z",12.37, "time",1));
		iTween.MoveTo (kabe1, iTween.Hash ("y", 2.19, "time", 10));
		Room6B1.SetActive (true);
		Room6B2.SetActive (false);
	}

	//左の花瓶1のボタン
	public void BoL1(){
		// Toggles left switch 1. A clear flag means released, so the press branch slides BotanL1
		// to x 6.2494 and sets NUM131, and the other branch slides it back to x 6.35 and clears
		// the flag. Both branches play the same OBJECT6 sound. BoL2 to BoL4 repeat this with their
		// own button and flag.
		if(FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM131] == false) {
			iTween.MoveTo (BotanL1, iTween.Hash ("x", 6.2494, "time", 1));
			FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM131] = true;
			//ボタンを押す音
			AudioManager.Instance.PlaySE((int)GlobalConstParameter.AudioName.OBJECT6);

		}else{
			iTween.MoveTo (BotanL1, iTween.Hash ("x", 6.35, "time", 1));
			FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM131] = false;
			//ボタンを戻す音
			AudioManager.Instance.PlaySE((int)GlobalConstParameter.AudioName.OBJECT6);
		}
	}
	//左の花瓶2のボタン
	public void BoL2(){
		if(FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM132] == false) {
			iTween.MoveTo (BotanL2, iTween.Hash ("x", 6.2494, "time", 1));
			FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM132] = true;
			//ボタンを押す音
			AudioManager.Instance.PlaySE((int)GlobalConstParameter.AudioName.OBJECT6);
		}else{
			iTween.MoveTo (BotanL2, iTween.Hash ("x", 6.35, "time", 1));
			FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM132] = false;
			//ボタンを戻す音
			AudioManager.Instance.PlaySE((int)GlobalConstParameter.AudioName.OBJECT6);
		}
	}
	//左の花瓶3のボタン
	public void BoL3(){
		if(FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM133] == false) {
			iTween.MoveTo (BotanL3, iTween.Hash ("x", 6.2494, "time", 1));
			FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM133] = true;
			//ボタンを押す音
			AudioManager.Instance.PlaySE((int)GlobalConstParameter.AudioName.OBJECT6);
		}else{
			iTween.MoveTo (BotanL3, iTween.Hash ("x", 6.35, "time", 1));
			FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM133] = false;
			//ボタンを戻す音
			AudioManager.Instance.PlaySE((int)GlobalConstParameter.AudioName.OBJECT6);
		}
	}
	//左の花瓶4のボタン
	public void BoL4(){
		if(FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM134] == false) {
			iTween.MoveTo (BotanL4, iTween.Hash ("x", 6.2494, "time", 1));
			FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM134] = true;
			//ボタンを押す音
			AudioManager.Instance.PlaySE((int)GlobalConstParameter.AudioName.OBJECT6);
		}else{
			iTween.MoveTo (BotanL4, iTween.Hash ("x", 6.35, "time", 1));
			FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM134] = false;
			//ボタンを戻す音
			AudioManager.Instance.PlaySE((int)GlobalConstParameter.AudioName.OBJECT6);
		}
	}

	//右の花瓶1のボタン
	public void BoR1(){
		// Right switches use their own x positions: 6.2 when pressed and 6.1025 when released.
		// BoR2 to BoR4 repeat this with NUM136 to NUM138.
		if(FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM135] == false) {
			iTween.MoveTo (BotanR1, iTween.Hash ("x", 6.2, "time", 1));
			FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM135] = true;
			//ボタンを押す音
			AudioManager.Instance.PlaySE((int)GlobalConstParameter.AudioName.OBJECT6);
		}else{
			iTween.MoveTo (BotanR1, iTween.Hash ("x", 6.1025, "time", 1));
			FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM135] = false;
			//ボタンを戻す音
			AudioManager.Instance.PlaySE((int)GlobalConstParameter.AudioName.OBJECT6);
		}
	}
	//右の花瓶2のボタン
	public void BoR2(){
		if(FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM136] == false) {
			iTween.MoveTo (BotanR2, iTween.Hash ("x", 6.2, "time", 1));
			FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM136] = true;
			//ボタンを押す音
			AudioManager.Instance.PlaySE((int)GlobalConstParameter.AudioName.OBJECT6);
		}else{
			iTween.MoveTo (BotanR2, iTween.Hash ("x", 6.1025, "time", 1));
			FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM136] = false;
			//ボタンを戻す音
			AudioManager.Instance.PlaySE((int)GlobalConstParameter.AudioName.OBJECT6);
		}
	}
	//右の花瓶3のボタン
	public void BoR3(){
		if(FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM137] == false) {
			iTween.MoveTo (BotanR3, iTween.Hash ("x", 6.2, "time", 1));
			FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM137] = true;
			//ボタンを押す音
			AudioManager.Instance.PlaySE((int)GlobalConstParameter.AudioName.OBJECT6);
		}else{
			iTween.MoveTo (BotanR3, iTween.Hash ("x", 6.1025, "time", 1));
			FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM137] = false;
			//ボタンを戻す音
			AudioManager.Instance.PlaySE((int)GlobalConstParameter.AudioName.OBJECT6);
		}
	}
	//右の花瓶4のボタン
	public void BoR4(){
		if(FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM138] == false) {
			iTween.MoveTo (BotanR4, iTween.Hash ("x", 6.2, "time", 1));
			FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM138] = true;
			//ボタンを押す音
			AudioManager.Instance.PlaySE((int)GlobalConstParameter.AudioName.OBJECT6);
		}else{
			iTween.MoveTo (BotanR4, iTween.Hash ("x", 6.1025, "time", 1));
			FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM138] = false;
			//ボタンを戻す音
			AudioManager.Instance.PlaySE((int)GlobalConstParameter.AudioName.OBJECT6);
		}
	}
}
