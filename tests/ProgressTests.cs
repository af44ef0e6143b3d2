/*
 * Covers saving and restoring through PlayerPrefs: Load writes the flagNNN keys before the first
 * frame, the start rebuilds the rooms from them, ending 1 saves every flag and then loads its
 * scene, and a fresh Scene resumes from that save.
 */
using UnityEngine;
using Xunit;

public class ProgressTests : GameTest
{
    [Fact]
    public void StartRebuildsTheRoomFromTheSavedFlags()
    {
        // The start must show each hidden object again from the saved flags.
        Hide("Moves.Binwari3", "Moves.Fire5Candle", "Moves.Fire2", "Moves.Room3Lever", "Moves.KabinwariR", "Moves.ITEM5Supana",
            "Moves.Hakowari1", "Moves.Kabewari", "Moves.Room5doorColl");
        Load(78, 83, 100, 103, 104, 108, 114, 117, 121, 122, 124, 125, 126, 127, 140, 142);
        // Flag 100 is saved, but the start leaves it false.
        Assert.False(Flags[100]);
        Assert.False(Active("Moves.ITEM1Key1"));
        Assert.False(Active("Moves.ITEM3Candle"));
        Assert.True(Active("Moves.Binwari3"));
        Assert.True(Active("Moves.Fire5Candle"));
        Assert.False(Active("Moves.Fire5"));
        Assert.False(Active("Moves.Room1CandleColl"));
        Assert.True(Active("Moves.Fire2"));
        Assert.True(Active("Moves.Room3Lever"));
        Assert.True(Active("Moves.KabinwariR"));
        Assert.True(Active("Moves.ITEM5Supana"));
        Assert.True(Active("Moves.Hakowari1"));
        Assert.True(Active("Moves.Kabewari"));
        Assert.False(Kinematic("Moves.Jyomae1"));
        Assert.True(Active("Moves.Room5doorColl"));
        Assert.False(Kinematic("Moves.ItaWood1"));
        Assert.False(Kinematic("Moves.Boru2_1"));
        Assert.True(Kinematic("Moves.ItaWood2"));

        // One second lets Room4taruR and Hondana1 move to their restored places.
        Run("wait 1");
        AssertAt("Moves.Room4taruR", -5.785, 0, 11.96);
        AssertAt("Moves.Hondana1", 2.291, 0, 12.344);
    }

    [Fact]
    public void StartShowsTheCandleOfTheBrokenVaseUntilItIsTaken()
    {
        // Flag 108 alone shows the candle; in the test above, flag 83 saved with it keeps the
        // candle hidden.
        Hide("Moves.Binwari3", "Moves.ITEM3Candle");
        Load(108);
        Assert.True(Active("Moves.Binwari3"));
        Assert.True(Active("Moves.ITEM3Candle"));
    }

    [Fact]
    public void FirstEndingNeedsFlag144ThenSavesEveryFlagFadesAndLoads()
    {
        Load();
        string said = Run("Moves.GameEnding1", "wait 4");
        Assert.DoesNotContain("scene ending1", said);
        // Without flag 144 nothing is saved, so the key reads the -1 default.
        Assert.Equal(-1, PlayerPrefs.GetInt("flag000", -1));

        // Going offline sets flag 0, so the save below must hold flag000 as 1.
        Run("offline");
        Flags[144] = true;
        said = Run("Moves.GameEnding1", "wait 2.9");
        Assert.True(Flags[145]);
        for (int i = 0; i <= 150; i++)
        {
            Assert.Equal(Flags[i] ? 1 : 0, PlayerPrefs.GetInt(string.Format("flag{0:D3}", i), -1));
        }
        Assert.Equal(1, PlayerPrefs.GetInt("flag000", -1));
        Assert.Equal(1, PlayerPrefs.GetInt("flag145", -1));
        Assert.DoesNotContain("scene ending1", said);
        // The scene loads between 2.9 and 3.1 seconds after the tap.
        Assert.Contains("scene ending1", Run("wait 0.2"));
        Assert.Contains("Moves destroyed", Run("Moves.Item1get1"));
    }

    [Fact]
    public void NextStartPicksUpTheGameSavedByTheFirstEnding()
    {
        Load();
        Run("Moves.Item6get1", "ItemWaku.ITEM06waku", "Moves.Item6use1", "Moves.GameEnding1", "wait 3.2");

        Scene next = new Scene();
        Catch(next.Load);
        Assert.False(next["Moves.ITEM6Key1"].activeSelf);
        Assert.False(next["Moves.Jyomae2"].GetComponent<Rigidbody>().isKinematic);
        Assert.False(Flags[16]);
        next["Moves.Room8B"].SetActive(false);
        // Flag 145, restored from the save, lets the wall use open the Room8 view, as in UseTests.
        Catch(() => next.Run("Moves.Item2use3kabe"));
        Assert.True(Flags[146]);
        Assert.True(next["Moves.Room8B"].activeSelf);
    }

    [Fact]
    public void SecondEndingLoadsWithoutAFlagOrASave()
    {
        Load();
        Assert.Contains("scene ending2", Run("Moves.GameEnding2", "wait 3.1"));
        // Ending 2 needs no flag and writes no save.
        Assert.Equal(-1, PlayerPrefs.GetInt("flag000", -1));
    }
}
