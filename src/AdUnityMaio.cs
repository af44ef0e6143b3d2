/*
 * Shows a video ad through the Maio SDK, or through Unity Ads when Maio has nothing ready. Start
 * attaches a logging handler to each Maio event and then starts Maio with MEDIA_ID. MoviePlay sets
 * flag 150 before it shows a video. AdmobBG reads that flag on resume to skip its interstitial,
 * and then clears it. Update runs queued actions on the main thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// uMaioのサンプルコードです(1/2)
/// </summary>
public class AdUnityMaio : MonoBehaviour
{
    // maio管理画面で発行されたmediaIdを指定する
    public const string MEDIA_ID = "YOUR_MEDIA_ID";

    // 動画を全部見た時のコールバック(型定義)
    private static Maio.FinishedAdEventHandler FinishedAd;

    // クリック時のコールバック(型定義)
    private static Maio.ClickedAdEventHandler ClickedAd;

    // 広告を閉じた時のコールバック(型定義)
    private static Maio.ClosedAdEventHandler ClosedAd;

    // 再生失敗時のコールバック(型定義)
    private static Maio.FailedEventHandler Failed;

    // メインスレッド
    private readonly Queue<Action> _mainQueue = new Queue<Action>();


    // 初期化
    void Start()
    {
        // コールバック(サンプル用にログ出力するようにしています)
        Maio.OnFinishedAd += (zoneId, playtime, skipped, rewardParam) =>
        {
            Debug.LogFormat("Maio.OnFinishedAd('{0}', {1}, {2}, '{3}')", zoneId, playtime, skipped, rewardParam);
        };
        Maio.OnClickedAd += (zoneId) =>
        {
            Debug.LogFormat("Maio.OnClickedAd('{0}')", zoneId);
        };
        Maio.OnClosedAd += (zoneId) =>
        {
            Debug.LogFormat("Maio.OnClosedAd('{0}')", zoneId);
        };
        Maio.OnFailed += (zoneId, reason) =>
        {
            // A null zone id is printed as the word null; any other zone id is printed in quotes.
            Debug.LogFormat("Maio.OnFailed({0}, {1})", (zoneId != null ? "'" + zoneId + "'" : "null"), reason);
        };
        Maio.Start(MEDIA_ID);
    }

    // 毎フレームの更新処理
    void Update()
    {
        // Each pass dequeues one action under the lock and runs it outside the lock. Count is
        // checked again after every action, so work that an action enqueues also runs in the same
        // frame.
        while (_mainQueue.Count > 0)
        {
            Action act = null;
            lock (_mainQueue)
            {
                act = _mainQueue.Dequeue();
            }
            act();
        }
    }

    #region 動画を再生するメソッド

    public void MoviePlay()
    {
        // Maio takes priority. If neither network is ready, nothing is shown and flag 150 stays as
        // it was.
        if (Maio.CanShow())
        {
            FlagManager.Instance.flags[150] = true;
            Maio.Show();
        }else if (UnityEngine.Advertisements.Advertisement.IsReady())
        {
            FlagManager.Instance.flags[150] = true;
            UnityEngine.Advertisements.Advertisement.Show();
        }
    }

    #endregion
}
