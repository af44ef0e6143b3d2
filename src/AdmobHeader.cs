/*
 * Creates a standard-size AdMob banner at the top of the screen on wake. It is kept in a static
 * field, which Daiarogu hides and shows. Show, Hide and Destroy act on the current banner, and
 * AdDiaroguNo builds a new one in its place.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;

public class AdmobHeader : MonoBehaviour
{
    public string Android_Banner;
    public string ios_Banner;
    public static BannerView bannerView;
    AdRequest request;

    void Awake()
    {
        RequestBanner();
    }

    private void RequestBanner()
    {
        string adUnitId = Android_Banner;
        bannerView = new BannerView(adUnitId, AdSize.Banner , AdPosition.Top);
        //AdMob広告の上部表示を登録する。320ｘ50のバナーサイズを、画面の上部(Top)に表示させる設定。
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);
        //広告の読込開始、ロード開始。
    }

    public void HeaderShow()
    {
        bannerView.Show();
    }

    public void HeaderHide()
    {
        bannerView.Hide();
    }

    public void HeaderDestroy()
    {
        bannerView.Destroy();
    }

    public void AdDiaroguNo()
    {
        RequestBanner();
    }
}
