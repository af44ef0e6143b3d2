/*
 * Each frame, hides five images once their flags are set in FlagManager: Kesi1 and Kesi2 both
 * follow NUM110, and Kesi3 to Kesi5 follow NUM123, NUM129 and NUM130. Images are only ever
 * deactivated here, so clearing a flag later does not bring an image back.
 */
using UnityEngine;

/**
 *  @date   2018/08/01
 *  @brief  画像が消えるスクリプト
 */
public class ImageDel : MonoBehaviour {

	public GameObject Kesi1;
	public GameObject Kesi2;
	public GameObject Kesi3;
	public GameObject Kesi4;
	public GameObject Kesi5;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		Del1No49();
		Del2No49();
		Del3No49();
		Del4No49();
		Del5No49();
	}

	public void Del1No49(){
		if (FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM110]) {
			Kesi1.SetActive (false);
		}
	}

	public void Del2No49(){
		if (FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM110]) {
			Kesi2.SetActive (false);
		}
	}

	public void Del3No49(){
		if (FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM123]) {
			Kesi3.SetActive (false);
		}
	}

	public void Del4No49(){
		if (FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM129]) {
			Kesi4.SetActive (false);
		}
	}

	public void Del5No49(){
		if (FlagManager.Instance.flags [(int)GlobalConstParameter.Flag.NUM130]) {
			Kesi5.SetActive (false);
		}
	}
}
