using System;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;

//InterstitialAdをリクエストし表示する


public class AdmobOP : MonoBehaviour
{
    /// <summary>
    /// Destroyed when the interstitial is closed, or when it has not loaded in time.
    /// </summary>
    public GameObject nowload;
	public string Android_Interstitial;
	public string ios_Interstitial;
    private InterstitialAd interstitial;
	AdRequest request;
    private bool is_close_interstitial;  //2度目以降Request回避用

	void Awake()
	{
		RequestInterstitial();
		// Shows the ad 8 seconds after Awake, only if it has loaded by then. Otherwise nothing is
		// shown and the loading cover is removed.
		Invoke("admobads", 8);
    }
    void admobads()
    {
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }
        else
        {
            Destroy(nowload);
        }
    }

	public void RequestInterstitial()
	{
		string adUnitId = Android_Interstitial;
        //AdMob IDを、アプリ毎に取得して設定する。「adUnitId」は変数名なので変更されても良い。
        //ロード済みであれば、二重にインスタンスを作成しないように一旦destroyする。
        if (is_close_interstitial)
		{
            interstitial.Destroy();
        }
        interstitial = new InterstitialAd(adUnitId);
        //InterstitialAdを生成。「interstitial」という名前は変更されても良い。
        request = new AdRequest.Builder().Build();
        //インタースティシャルリクエストを詳細を設定して生成。「request」という名前は変更されても良い。
        interstitial.LoadAd(request);
        //インタースティシャルへ上記内容のリクエストを登録する。AdMob Interstitialのロードを開始する。インタースティシャル変数名を「interstitial」から変更した場合には、変更後の名前に置き換える。
        //閉じられた時に呼ばれる。
        interstitial.OnAdClosed += HandleAdClosed;
		//インタースティシャルの閉じるボタンのイベンドを取得するように登録する。続けて、このインタースティシャルの登録が完了しているかのbool変数に、まだ登録が完了していないという値を代入する。
		is_close_interstitial = false;
        //インタースティシャルの、現在の状態が登録済みであるという状態を示すbool変数に、現在登録済みではないことを示すために「false」を代入する。
    }

    /// <summary>
    /// Destroys this ad, as no later request replaces it, marks it closed, and removes the loading
    /// cover.
    /// </summary>
    void HandleAdClosed(object sender, EventArgs e)
    {
        //インタースティシャルが閉じられた時
        interstitial.Destroy();
        is_close_interstitial = true;
        Destroy(nowload);
    }


}
