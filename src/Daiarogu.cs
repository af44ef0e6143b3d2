/*
 * Runs a quit-confirmation dialog on the Android back key. A medium-rectangle banner is created
 * and hidden on wake. Pressing back swaps the header and footer banners for this one and moves the
 * dialog end1 into view. Yes quits the app. No moves the dialog off screen at local x 4500,
 * reloads its banner hidden and shows the header and footer again. It relies on AdmobHeader and
 * AdmobFooter having created their static banners first.
 */
using GoogleMobileAds.Api;
using UnityEngine;

public class Daiarogu : MonoBehaviour
{
    public GameObject end1;
    public string Android_Banner;
    public string ios_Banner;
    public static BannerView bannerView;
    AdRequest request;
    // Use this for initialization
    void Awake()
    {
        RequestBanner();
        bannerView.Hide();
    }
   
    private void RequestBanner()
    {
        string adUnitId = Android_Banner;
        bannerView = new BannerView(adUnitId, AdSize.MediumRectangle, AdPosition.Top);
        //320ｘ50や300x250のバナーサイズを、スクリーンの上か下部に表示させる設定。
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);
        //広告の読込開始、ロード開始。
    }
    
    // Update is called once per frame
    void Update()
    {
        // Escape is reported for the Android back button. An iTween time of 0 makes the move
        // instant.
        if (Application.platform == RuntimePlatform.Android && Input.GetKeyDown(KeyCode.Escape))
        {
            AdmobHeader.bannerView.Hide();

            bannerView.Show();

            iTween.MoveTo(end1, iTween.Hash(
                "x", 0,
                "time", 0,
                "isLocal", true));
            AdmobFooter.bannerView.Hide();

        }

    }

    public void PushYes()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.SE.SeEnd);
        Application.Quit();
    }

    public void PushNo()
    {
        //Bannerリクエスト
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.SE.SeEnd);
        AdReq();
        //画面外にする
        iTween.MoveTo(end1, iTween.Hash(
                "x", 4500,
                "time", 0,
                "isLocal", true));
        AdmobHeader.bannerView.Show();
        AdmobFooter.bannerView.Show();
    }
    
    public void Pushend()
    {
        //バナー・bannerViewを消す。
        bannerView.Destroy();
    }

    /// <summary>
    /// Destroys the shown banner and creates a freshly loaded one, hidden until the next back
    /// press.
    /// </summary>
    private void AdReq()
    {
        bannerView.Destroy();
        RequestBanner();
        bannerView.Hide();
    }
}
