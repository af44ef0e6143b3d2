/*
 * Loads an AdMob interstitial on wake and shows it each time the app returns from the background,
 * unless flag 150 is set. Closing the ad hides the Load1 cover, clears the flag and loads a
 * replacement, so an ad is normally pending for the next resume.
 */
using System;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;

//InterstitialAdをリクエストし表示する

public class AdmobBG : MonoBehaviour
{
	public GameObject Load1;
	public string Android_Interstitial;
	public string ios_Interstitial;
	private InterstitialAd interstitial;
	AdRequest request;
	private bool is_close_interstitial;  //2度目以降Request回避用

	void Awake()
	{
		RequestInterstitial();

		FlagManager.Instance.flags[150] = false;
	}

	public void OnApplicationPause(bool pauseStatus)
	{
        if (!pauseStatus)
        {
            // pauseStatus false means the app has resumed. If no ad is loaded, or a video just set
            // flag 150, a fresh ad is requested instead and the flag is reset, so the next resume
            // can show an interstitial again.
            if (interstitial.IsLoaded() && FlagManager.Instance.flags[150] == false)
			{
				Load1.SetActive(true);
				interstitial.Show();
			}
			else {
                RequestInterstitial();
				FlagManager.Instance.flags[150] = false;
            }
		}
	}

	public void RequestInterstitial()
	{
		string adUnitId = Android_Interstitial;
		//AdMob IDを、アプリ毎に取得して設定する。「adUnitId」は変数名なので変更されても良い。
		//ロード済みであれば、二重にインスタンスを作成しないように一旦destroyする。
		if (interstitial != null)
		{
			// The previous instance is destroyed before it is replaced. The close handler is
			// attached to each new instance.
			interstitial.Destroy();
		}
		interstitial = new InterstitialAd(adUnitId);
		//InterstitialAdを生成。「interstitial」という名前は変更されても良い。
		request = new AdRequest.Builder().Build();
		//インタースティシャルリクエストを詳細を設定して生成。「request」という名前は変更されても良い。
		interstitial.LoadAd(request);
		//インタースティシャルへ上記内容のリクエストを登録する。AdMob Interstitialのロードを開始する。インタースティシャル変数名を「interstitial」から変更した場合には、変更後の名前に置き換える。
		//閉じられた時に呼ばれる。この関数内で次回表示用の読込を行う。
		interstitial.OnAdClosed += HandleInterstitialClosed;
		//インタースティシャルの閉じるボタンのイベンドを取得するように登録する。続けて、このインタースティシャルの登録が完了しているかのbool変数に、まだ登録が完了していないという値を代入する。
		is_close_interstitial = false;
		//インタースティシャルの、現在の状態が登録済みであるという状態を示すbool変数に、現在登録済みではないことを示すために「false」を代入する。
	}



	public void HandleInterstitialClosed(object sender, EventArgs args)
	{
		RequestInterstitial();
		//新しい広告を読み込む
		Load1.SetActive(false);
		FlagManager.Instance.flags[150] = false;
	}
}
