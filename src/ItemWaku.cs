/*
 * Tracks which of six inventory items is selected and shows a frame around it. Selection lives in
 * shared flags NUM11 to NUM16, one per item, with Waku1 to Waku6 as the matching frames. A public
 * ITEMnnwaku handler toggles one item: its private ON helper makes that item the only selected
 * one, and its OFF helper clears just that item. An item can be toggled only while its NUM1 to
 * NUM6 flag is set and its NUM21 to NUM26 flag is clear, which is the same rule that decides
 * whether its icon is shown. ITEM_CLOSE moves the item panel away and drops every selection.
 */
using UnityEngine;

/**
 *	@date	2017/08/17
 *	@brief	アイテムの選択された時の枠を表示する
 */
public class ItemWaku : MonoBehaviour {

	/// <summary>
	/// Waku1 to Waku6 are the selection frames for items 1 to 6. Each must be assigned, since
	/// Start, ITEM_CLOSE and every ON helper call SetActive on all six.
	/// </summary>
	public GameObject Waku1;
	public GameObject Waku2;
	public GameObject Waku3;
	public GameObject Waku4;
	public GameObject Waku5;
	public GameObject Waku6;
	/// <summary>
	/// PanelItems is the item panel that ITEM_CLOSE repositions by setting its local position.
	/// </summary>
	public GameObject PanelItems;

	// Use this for initialization
	void Start() {
		// Start hides all frames and clears all six selection flags, so the scene begins with
		// nothing selected even if the shared flags were left set.
		Waku1.SetActive (false);
		Waku2.SetActive (false);
		Waku3.SetActive (false);
		Waku4.SetActive (false);
		Waku5.SetActive (false);
		Waku6.SetActive (false);
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM11] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM12] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM13] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM14] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM15] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM16] = false;
	}

	// Update is called once per frame
	void Update() {
	}
		
	/// <summary>
	/// Toggles item 1: with NUM11 clear it selects item 1, and with NUM11 set it deselects it. If
	/// NUM1 is clear or NUM21 is set, neither branch runs and nothing changes. Example: item 3 is
	/// selected (NUM13 true), and this call runs with NUM1 true and NUM21 false. It takes the first
	/// branch, so ITEM01wakuON clears NUM13, sets NUM11 and moves the frame from Waku3 to Waku1. A
	/// second call takes the else branch and leaves nothing selected.
	/// </summary>
	public void ITEM01waku(){
		if (FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM11] == false && FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM1] && !FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM21]) {
			ITEM01wakuON ();
		} else if (FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM11] && FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM1] && !FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM21]) {
			ITEM01wakuOFF ();
		}
	}

	/// <summary>
	/// Same toggle as ITEM01waku for item 2, using NUM12 for selection and gated by NUM2 and NUM22.
	/// </summary>
	public void ITEM02waku(){
		if (FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM12] == false && FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM2] && !FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM22]) {
			ITEM02wakuON ();
		} else if (FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM12] && FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM2] && !FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM22]) {
			ITEM02wakuOFF ();
		}
	}

	/// <summary>
	/// Same toggle for item 3, using NUM13 and gated by NUM3 and NUM23.
	/// </summary>
	public void ITEM03waku(){
		if (FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM13] == false && FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM3] && !FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM23]) {
			ITEM03wakuON ();
		} else if (FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM13] && FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM3] && !FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM23]) {
			ITEM03wakuOFF ();
		}
	}

	/// <summary>
	/// Same toggle for item 4, using NUM14 and gated by NUM4 and NUM24.
	/// </summary>
	public void ITEM04waku(){
		if (FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM14] == false && FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM4] && !FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM24]) {
			ITEM04wakuON ();
		} else if (FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM14] && FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM4] && !FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM24]) {
			ITEM04wakuOFF ();
		}
	}

	/// <summary>
	/// Same toggle for item 5, using NUM15 and gated by NUM5 and NUM25.
	/// </summary>
	public void ITEM05waku(){
		if (FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM15] == false && FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM5] && !FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM25]) {
			ITEM05wakuON ();
		} else if (FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM15] && FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM5] && !FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM25]) {
			ITEM05wakuOFF ();
		}
	}

	/// <summary>
	/// Same toggle for item 6, using NUM16 and gated by NUM6 and NUM26.
	/// </summary>
	public void ITEM06waku(){
		if (FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM16] == false && FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM6] && !FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM26]) {
			ITEM06wakuON ();
		} else if (FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM16] && FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM6] && !FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM26]) {
			ITEM06wakuOFF ();
		}
	}

	/// <summary>
	/// Closes the panel: plays sound effect 8, moves PanelItems to local x -2500, and clears every
	/// selection flag and frame. The next toggle call therefore starts from no selection.
	/// </summary>
	public void ITEM_CLOSE(){
		AudioManager.Instance.PlaySE(8);
		PanelItems.transform.localPosition = new Vector3 (-2500, 0, 0);
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM11] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM12] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM13] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM14] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM15] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM16] = false;
		Waku1.SetActive (false);
		Waku2.SetActive (false);
		Waku3.SetActive (false);
		Waku4.SetActive (false);
		Waku5.SetActive (false);
		Waku6.SetActive (false);
	}

	/// <summary>
	/// Makes item 1 the sole selection by setting NUM11, clearing the other five flags and showing
	/// only Waku1. The six ON helpers differ only in which index they set, so at most one selection
	/// flag is true after any of them runs.
	/// </summary>
	private void ITEM01wakuON(){
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM11] = true;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM12] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM13] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM14] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM15] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM16] = false;
		Waku1.SetActive (true);
		Waku2.SetActive (false);
		Waku3.SetActive (false);
		Waku4.SetActive (false);
		Waku5.SetActive (false);
		Waku6.SetActive (false);
	}

	/// <summary>
	/// Clears only NUM11 and hides Waku1, leaving the other five flags and frames untouched.
	/// </summary>
	private void ITEM01wakuOFF(){
		FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM11] = false;
		Waku1.SetActive (false);
	}

	/// <summary>
	/// Same pattern as ITEM01wakuON, with NUM12 and Waku2 as the ones turned on.
	/// </summary>
	private void ITEM02wakuON(){
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM11] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM12] = true;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM13] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM14] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM15] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM16] = false;
		Waku1.SetActive (false);
		Waku2.SetActive (true);
		Waku3.SetActive (false);
		Waku4.SetActive (false);
		Waku5.SetActive (false);
		Waku6.SetActive (false);
	}

	/// <summary>
	/// Clears only NUM12 and Waku2.
	/// </summary>
	private void ITEM02wakuOFF(){
		FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM12] = false;
		Waku2.SetActive (false);
	}

	private void ITEM03wakuON(){
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM11] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM12] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM13] = true;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM14] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM15] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM16] = false;
		Waku1.SetActive (false);
		Waku2.SetActive (false);
		Waku3.SetActive (true);
		Waku4.SetActive (false);
		Waku5.SetActive (false);
		Waku6.SetActive (false);
	}

	private void ITEM03wakuOFF(){
		FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM13] = false;
		Waku3.SetActive (false);
	}

	private void ITEM04wakuON(){
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM11] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM12] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM13] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM14] = true;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM15] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM16] = false;
		Waku1.SetActive (false);
		Waku2.SetActive (false);
		Waku3.SetActive (false);
		Waku4.SetActive (true);
		Waku5.SetActive (false);
		Waku6.SetActive (false);
	}

	private void ITEM04wakuOFF(){
		FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM14] = false;
		Waku4.SetActive (false);
	}

	private void ITEM05wakuON(){
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM11] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM12] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM13] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM14] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM15] = true;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM16] = false;
		Waku1.SetActive (false);
		Waku2.SetActive (false);
		Waku3.SetActive (false);
		Waku4.SetActive (false);
		Waku5.SetActive (true);
		Waku6.SetActive (false);
	}

	private void ITEM05wakuOFF(){
		FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM15] = false;
		Waku5.SetActive (false);
	}

	private void ITEM06wakuON(){
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM11] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM12] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM13] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM14] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM15] = false;
		FlagManager.Instance.flags[(int)GlobalConstParameter.Flag.NUM16] = true;
		Waku1.SetActive (false);
		Waku2.SetActive (false);
		Waku3.SetActive (false);
		Waku4.SetActive (false);
		Waku5.SetActive (false);
		Waku6.SetActive (true);
	}

	private void ITEM06wakuOFF(){
		FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM16] = false;
		Waku6.SetActive (false);
	}
}
