/*
 * Creates a standard-size AdMob banner at the bottom of the screen on wake. It is kept in a static
 * field, which Daiarogu uses to show or hide it. AdReqe replaces that reference with a newly
 * loaded banner.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;

public class AdmobFooter : MonoBehaviour
{
	public string Android_Banner2;
	public string ios_Banner2;
	public static BannerView bannerView;
	AdRequest request;

	void Awake()
	{
		RequestBanner1();
	}

	private void RequestBanner1()
	{
		string adUnitId = Android_Banner2;
		bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
		//AdMob広告の下部表示を登録する。320ｘ50のバナーサイズを、画面の下部(Bottom)に表示させる設定。
		AdRequest adRequest = new AdRequest.Builder().Build();
		bannerView.LoadAd(adRequest);
		//広告の読込開始、ロード開始。
	}

	public void AdmobFooterDestroy()
	{
		bannerView.Destroy();
	}

	public void AdShow()
	{
		bannerView.Show();
	}

	public void AdReqe()
	{
		RequestBanner1();
	}
}
