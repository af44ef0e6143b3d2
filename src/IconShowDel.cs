/*
 * Each frame, shows or hides six item icons from shared flags in FlagManager. Icon n is active
 * only while its flag from NUM1 to NUM6 is set and its paired flag from NUM21 to NUM26 is clear,
 * so setting the second flag hides the icon again. Each of the six checks reads the same singleton
 * flags array and calls SetActive on its own field. The class keeps no state of its own.
 */
using UnityEngine;

/**
 *	@date	2017/08/22
 *	@brief	フラッグと同時に使用アイテムが消えます
 */
public class IconShowDel : MonoBehaviour {

	public GameObject Item1;
	public GameObject Item2;
	public GameObject Item3;
	public GameObject Item4;
	public GameObject Item5;
	public GameObject Item6;

	// Use this for initialization
	void Start () {
		
		}
		
	// Update is called once per frame
	void Update () {
		Icon1SD();
		Icon2SD();
		Icon3SD();
		Icon4SD();
		Icon5SD();
		Icon6SD();
	}

	private void Icon1SD(){
		// The icon is set from the flags on every frame, so any SetActive call made elsewhere on
		// Item1 is overwritten on the next Update.
		if (FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM1] && !FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM21]) {
			Item1.SetActive (true);
		} else {
			Item1.SetActive (false);
		}
	}

	private void Icon2SD(){
		if (FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM2] && !FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM22]) {
			Item2.SetActive (true);
		} else {
			Item2.SetActive (false);
		}
	}

	private void Icon3SD(){
		if (FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM3] && !FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM23]) {
			Item3.SetActive (true);
		} else {
			Item3.SetActive (false);
		}
	}

	private void Icon4SD(){
		if (FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM4] && !FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM24]) {
			Item4.SetActive (true);
		} else {
			Item4.SetActive (false);
		}
	}

	private void Icon5SD(){
		if (FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM5] && !FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM25]) {
			Item5.SetActive (true);
		} else {
			Item5.SetActive (false);
		}
	}

	private void Icon6SD(){
		if (FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM6] && !FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM26]) {
			Item6.SetActive (true);
		} else {
			Item6.SetActive (false);
		}
	}

}
