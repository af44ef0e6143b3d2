/*
 * Checks each item's use through scene taps: a use does nothing until the item is held and
 * selected, then it sets its flags, shows or frees objects and clears the selection. Several
 * results here feed other tests, such as flag 142 for the Room5 door, flag 144 for ending 1 and
 * flag 113 for box 1's pattern.
 */
using Xunit;

public class UseTests : GameTest
{
    [Fact]
    public void KeyFreesTheLockAndBringsTheRoom5DoorCollider()
    {
        Load();
        Hide("Moves.Room5doorColl");
        // With the key neither held nor selected, the use changes nothing.
        Run("Moves.Item1use1");
        Assert.True(Kinematic("Moves.Jyomae1"));
        Assert.False(Flags[142]);

        // After pickup and selection the same use works, and it also clears the frame and the flag
        // 11 that the selection tap set.
        Run("Moves.Item1get1", "ItemWaku.ITEM01waku");
        string said = Run("Moves.Item1use1");
        Assert.False(Kinematic("Moves.Jyomae1"));
        Assert.False(Kinematic("Moves.Jyomae1buhin"));
        Assert.True(Active("Moves.Room5doorColl"));
        Assert.False(Active("Waku1"));
        Assert.True(Flags[142]);
        Assert.True(Flags[21]);
        Assert.False(Flags[11]);
        Assert.Contains(Sound(22), said);
    }

    [Theory]
    [InlineData("Item2use1bin1", 106, "Binwari1", null)]
    [InlineData("Item2use1bin2", 107, "Binwari2", null)]
    [InlineData("Item2use1bin3", 108, "Binwari3", "ITEM3Candle")]
    [InlineData("Item2use1bin4", 109, "Binwari4", null)]
    [InlineData("Item2use1kabinL", 123, "KabinwariL", null)]
    [InlineData("Item2use1kabinR", 124, "KabinwariR", "ITEM5Supana")]
    public void BarBreaksAVase(string use, int flag, string broken, string found)
    {
        Load();
        // Both findable items are hidden, so the last two asserts can tell which one a break
        // revealed: only bin3 shows ITEM3Candle and only kabinR shows ITEM5Supana.
        Hide("Moves." + broken, "Moves.ITEM3Candle", "Moves.ITEM5Supana");
        Run("Moves." + use);
        Assert.False(Flags[flag]);
        Assert.False(Active("Moves." + broken));

        Run("Moves.Item2get1", "ItemWaku.ITEM02waku", "Moves." + use);
        Assert.True(Flags[flag]);
        Assert.True(Active("Moves." + broken));
        Assert.Equal(found == "ITEM3Candle", Active("Moves.ITEM3Candle"));
        Assert.Equal(found == "ITEM5Supana", Active("Moves.ITEM5Supana"));
    }

    [Fact]
    public void BigHammerBreaksTheBoxAndTheWallInTheRoom8ViewOnly()
    {
        // Starts with flag 145 saved, the flag that ending 1 sets; with both hammers held,
        // ITEM02waku selects slot 2 for the box and the wall.
        Load(145);
        Hide("Moves.Hakowari1", "Moves.Ball1", "Moves.Kabewari", "Moves.KabeColl", "Moves.Room8B");
        Run("Moves.Item2get1", "Moves.Item2get2", "ItemWaku.ITEM02waku", "Moves.Item2use2hako");
        Assert.True(Flags[140]);
        Assert.True(Active("Moves.Hakowari1"));
        Assert.True(Active("Moves.Ball1"));

        // The first wall use only enters the Room8 view; the second, made inside it, breaks the
        // wall.
        Run("Moves.Item2use3kabe");
        Assert.True(Flags[146]);
        Assert.True(Active("Moves.Room8B"));
        Assert.False(Active("Moves.Kabewari"));

        Run("Moves.Item2use3kabe");
        Assert.True(Flags[103]);
        Assert.True(Active("Moves.Kabewari"));
        Assert.True(Active("Moves.KabeColl"));

        Run("Moves.Room8Back");
        Assert.False(Flags[146]);
    }

    [Fact]
    public void CandleLightsTheFiresUntilTheLeverIsTaken()
    {
        Load();
        Hide("Moves.Fire1");
        Run("Moves.Item3get1", "ItemWaku.ITEM03waku", "Moves.Item3use2");
        // Before Item3use1 sets flag 112, the fire cannot be lit.
        Assert.False(Flags[113]);

        Run("Moves.Item3use1");
        Assert.True(Flags[112]);
        // Flag 112 also moves the panel to the candle's 17500 page.
        AssertAt("PanelItems", 17500, 0, 0);
        string said = Run("Moves.Item3use2");
        Assert.True(Flags[113]);
        Assert.True(Active("Moves.Fire1"));
        Assert.Contains(Sound(12), said);
        said = Run("Moves.Item3use2");
        Assert.False(Flags[113]);
        Assert.False(Active("Moves.Fire1"));
        Assert.Contains(Sound(13), said);

        // This use lights the fire again; with flag 118 set, which box 1 sets on opening, the next
        // use leaves it lit.
        Run("Moves.Item3use2");
        Flags[118] = true;
        Run("Moves.Item3use2");
        Assert.True(Flags[113]);
        Flags[118] = false;

        // Once the lever is taken the fire no longer toggles, so flag 113 stays set and Item3use3
        // leaves flag 114 unset.
        Run("Moves.Item4get1", "Moves.Item3use2", "Moves.Item3use3");
        Assert.True(Flags[113]);
        Assert.False(Flags[114]);
    }

    /// <summary>
    /// Fuel means Item3use1 ran first; it decides whether the placed candle lights Fire5 and
    /// whether taking it back shows page 17500 or 15000.
    /// </summary>
    [Theory]
    [InlineData(true, 17500)]
    [InlineData(false, 15000)]
    public void CandlePlacedIsLitOnlyWithFuelAndComesBack(bool fuel, double page)
    {
        Load();
        Hide("Moves.Fire5", "Moves.Fire5Candle");
        Run("Moves.Item3get1", "ItemWaku.ITEM03waku");
        if (fuel)
        {
            Run("Moves.Item3use1");
        }
        Run("Moves.Item3use6");
        Assert.True(Flags[117]);
        Assert.True(Flags[23]);
        Assert.False(Flags[13]);
        Assert.True(Active("Moves.Fire5Candle"));
        Assert.Equal(fuel, Active("Moves.Fire5"));
        Assert.False(Active("Moves.Room1CandleColl"));
        Assert.False(Active("Waku3"));

        Run("Moves.Item3get2");
        Assert.False(Flags[117]);
        Assert.False(Flags[23]);
        Assert.False(Active("Moves.Fire5Candle"));
        Assert.False(Active("Moves.Fire5"));
        Assert.True(Active("Moves.Room1CandleColl"));
        AssertAt("PanelItems", page, 0, 0);
    }

    [Fact]
    public void LeverBringsRoom3LeverAndPullingItMovesTheShelf()
    {
        Load();
        Hide("Moves.Room3Lever");
        Run("Moves.Item4get1", "ItemWaku.ITEM04waku", "Moves.Item4use1");
        Assert.True(Flags[121]);
        Assert.True(Flags[24]);
        Assert.False(Flags[14]);
        Assert.True(Active("Moves.Room3Lever"));
        Assert.False(Active("Moves.Room3LeverUseColl"));
        Assert.False(Active("Waku4"));

        // Pulling the lever hides MainControl until the shelf has moved; after 13 seconds the
        // lever is down by 0.52, the shelf stands where the start restores it in ProgressTests,
        // and control returns.
        Run("Moves.Room3idou04lever", "wait 1", "Moves.Room3idou05leverON", "wait 0.5");
        Assert.True(Flags[122]);
        Assert.False(Active("Moves.Room3B"));
        AssertAt("Moves.Hondana1", 0, 0, 0);
        Assert.False(Active("Moves.MainControl"));

        Run("wait 13");
        AssertAt("Moves.Room3LeverGO", 0, -0.52, 0);
        AssertAt("Moves.Hondana1", 2.291, 0, 12.344);
        Assert.True(Active("Moves.MainControl"));
        Assert.True(Active("Moves.Room3LeverColl"));
    }

    [Fact]
    public void PlateFallsOnlyWithBothBoltsOutAndAllSixOpenRoom6()
    {
        Load();
        Hide("Moves.Room6GoColl");
        // Each bolt use frees that bolt; a plate falls only once both of its bolts are out.
        Run("Moves.Item5get1", "ItemWaku.ITEM05waku", "Moves.Item5use1boruto1_2");
        Assert.False(Kinematic("Moves.Boru1_2"));
        Assert.True(Kinematic("Moves.ItaWood1"));
        Run("Moves.Item5use1boruto1_1");
        Assert.False(Kinematic("Moves.Boru1_1"));
        Assert.False(Kinematic("Moves.ItaWood1"));

        Run("Moves.Item5use1boruto2_1", "Moves.Item5use1boruto2_2", "Moves.Item5use1boruto3_1");
        Assert.False(Kinematic("Moves.ItaWood2"));
        Assert.True(Kinematic("Moves.ItaWood3"));
        Assert.False(Active("Moves.Room6GoColl"));
        // Room6GoColl shows only after the sixth bolt.
        Run("Moves.Item5use1boruto3_2");
        Assert.False(Kinematic("Moves.ItaWood3"));
        Assert.True(Active("Moves.Room6GoColl"));
    }

    [Fact]
    public void SecondKeyFreesTheLastLockAndSetsFlag144()
    {
        Load();
        // Flag 144, set here, is what lets ending 1 run in ProgressTests.
        Run("Moves.Item6get1", "ItemWaku.ITEM06waku", "Moves.Item6use1");
        Assert.True(Flags[144]);
        Assert.False(Kinematic("Moves.Jyomae2"));
        Assert.False(Kinematic("Moves.Jyomae2buhin"));
    }
}
