// Stand-in for the maio video ad SDK: no video is fetched or played; Show prints one line for what a player would
// see, and raises the events of a video watched to the end and closed.
public static class Maio
{
    public delegate void FinishedAdEventHandler(string zoneId, int playtime, bool skipped, string rewardParam);

    public delegate void ClickedAdEventHandler(string zoneId);

    public delegate void ClosedAdEventHandler(string zoneId);

    public delegate void FailedEventHandler(string zoneId, string reason);

    public static event FinishedAdEventHandler OnFinishedAd;

    public static event ClickedAdEventHandler OnClickedAd;

    public static event ClosedAdEventHandler OnClosedAd;

    public static event FailedEventHandler OnFailed;

    private static bool started;

    public static void Start(string mediaId)
    {
        started = true;
    }

    public static bool CanShow()
    {
        return started;
    }

    public static void Show()
    {
        System.Console.WriteLine("ad: maio video played to the end, then closed");
        OnFinishedAd?.Invoke("", 30, false, "");
        OnClosedAd?.Invoke("");
    }
}
