/*
 * Checks the timed removal of the cover and of the loading cover, the network window, the title
 * and ending views, the quit dialog, and the ad calls around pause and resume.
 */
using UnityEngine;
using Xunit;

public class ScreenTests : GameTest
{
    [Fact]
    public void CoverGoesAfterSixSeconds()
    {
        Load();
        // Cover1 still exists at 5.8 seconds and is gone by 6.1.
        Run("wait 5.8");
        Assert.True(scene["MoveEnd.Cover1"] != null);
        Run("wait 0.3");
        Assert.True(scene["MoveEnd.Cover1"] == null);
    }

    [Fact]
    public void NetworkWindowAndFlag0FollowTheConnection()
    {
        Load();
        Run("offline");
        Assert.True(Active("MoveEnd.NetworkWindow"));
        Assert.True(Flags[0]);
        Run("online");
        Assert.False(Active("MoveEnd.NetworkWindow"));
        Assert.False(Flags[0]);
    }

    [Fact]
    public void TitleLoadsBehindTheFade()
    {
        Load();
        Assert.Contains("scene title", Run("MoveEnd.OnTitle", "wait 3.1"));
    }

    [Theory]
    [InlineData("Room1down", 1.449, 1.395, 15.977, 0, 90, 0)]
    [InlineData("Room1up", -0.76, 1.226, 13.28, 12.171, 60, 0)]
    public void EndingRoomLooksUpAndDown(string look, double x, double y, double z, double pitch, double yaw, double roll)
    {
        Load();
        Run("MoveEnd." + look, "wait 1");
        AssertAt("PLAYER", x, y, z);
        AssertTurned("PLAYER", pitch, yaw, roll);
    }

    [Fact]
    public void BackOpensTheQuitDialogNoPutsItAwayYesQuits()
    {
        Load();
        Run("Daiarogu.PushNo");
        // No parks the dialog at x 4500; Escape brings it back to 0, and the empty command gives
        // the frame that reads the key.
        AssertAt("Daiarogu.end1", 4500, 0, 0);
        Run("key Escape", "");
        AssertAt("Daiarogu.end1", 0, 0, 0);
        string said = Run("Daiarogu.PushYes");
        Assert.Contains(Sound((int)AudioManager.SE.SeEnd), said);
        Assert.Contains("quit", said);
    }

    [Fact]
    public void OpeningInterstitialRemovesTheLoadingCoverWhenClosed()
    {
        Load();
        Run("wait 7.8");
        Assert.True(scene["AdmobOP.nowload"] != null);
        Run("wait 0.3");
        Assert.True(scene["AdmobOP.nowload"] == null);
    }

    [Fact]
    public void OpeningInterstitialThatNeverLoadedStillRemovesTheLoadingCover()
    {
        // GameTest's constructor resets only PlayerPrefs, so it does not undo this reachability
        // setting.
        Application.internetReachability = NetworkReachability.NotReachable;
        Load();
        // With no connection no interstitial shows, yet the loading cover is still removed by 8.1
        // seconds.
        string said = Run("wait 8.1");
        Assert.DoesNotContain("interstitial shown", said);
        Assert.True(scene["AdmobOP.nowload"] == null);
    }

    [Fact]
    public void ResumeShowsAnInterstitialUnlessARewardedVideoPlayed()
    {
        Load();
        Assert.Contains("ad: interstitial removed", Run("pause", "resume"));
        Assert.False(Active("AdmobBG.Load1"));
        Assert.False(Flags[150]);

        // The rewarded video sets flag 150; the next resume clears it and leaves Load1 shown.
        Run("AdUnityMaio.MoviePlay");
        Assert.True(Flags[150]);
        scene["AdmobBG.Load1"].SetActive(true);
        Assert.Contains("ad: interstitial removed", Run("pause", "resume"));
        Assert.True(Active("AdmobBG.Load1"));
        Assert.False(Flags[150]);
    }
}
