/*
 * Each frame, hides Icon2_1 once flag NUM82 is set and shows Icon3_1 once NUM112 is set; neither
 * change is undone here when the flag clears.
 */
using UnityEngine;

/**
 *  @date   2017/08/22
 *  @brief  アイテムを消すスクリプト
 */
public class ItemIcon : MonoBehaviour {

	public GameObject Icon2_1;
	public GameObject Icon3_1;
		
	void Update () {
		ITEM02_1();
		ITEM03_1();
	}
		
	public void ITEM02_1(){
		//フラッグ
		if (FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM82]) {
			//アイコンを消す
			Icon2_1.SetActive (false);
		}
	}

	public void ITEM03_1(){
		//フラッグ
		if (FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM112]) {
			//アイコンを出す
			Icon3_1.SetActive (true);
		}
	}
}
