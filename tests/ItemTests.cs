/*
 * Checks item pickup, the selection frames, the items panel, and the icons and images, each driven
 * by flags. PanelItems is parked at x -2500 before the action, so its x afterwards shows which
 * page the action chose.
 */
using UnityEngine;
using Xunit;

public class ItemTests : GameTest
{
    /// <summary>
    /// Item n lands on page (n - 1) × 7500, so item 4 gives 3 × 7500 = 22500; the big hammer has
    /// its own 10000. Each row also lists the flags that its pickup must set.
    /// </summary>
    [Theory]
    [InlineData("Item1get1", "ITEM1Key1", 0, new[] { 1, 78 })]
    [InlineData("Item2get1", "ITEM2Hammer", 7500, new[] { 2, 81 })]
    [InlineData("Item2get2", "ITEM2BigHammer", 10000, new[] { 82 })]
    [InlineData("Item3get1", "ITEM3Candle", 15000, new[] { 3, 83 })]
    [InlineData("Item4get1", "ITEM4Lever", 22500, new[] { 4, 85 })]
    [InlineData("Item5get1", "ITEM5Supana", 30000, new[] { 5, 87 })]
    [InlineData("Item6get1", "ITEM6Key1", 37500, new[] { 6, 89 })]
    public void TakingAnItemSetsItsFlagsHidesItAndShowsItsSlot(string take, string item, double slot, int[] flags)
    {
        Load();
        scene["PanelItems"].transform.localPosition = new Vector3(-2500, 0, 0);
        string said = Run("Moves." + take);
        Assert.All(flags, flag => Assert.True(Flags[flag]));
        Assert.False(Active("Moves." + item));
        AssertAt("PanelItems", slot, 0, 0);
        // Every row's pickup prints sound index 1.
        Assert.Contains(Sound(1), said);
    }

    [Fact]
    public void SelectionIsExclusiveTogglesOffAndNeedsAHeldUnusedItem()
    {
        // Load(1, 2) saves items 1 and 2 as held, so the ITEM03waku tap below selects nothing.
        Load(1, 2);
        Run("ItemWaku.ITEM01waku");
        Assert.True(Flags[11]);
        Assert.True(Active("Waku1"));

        Run("ItemWaku.ITEM02waku");
        Assert.False(Flags[11]);
        Assert.False(Active("Waku1"));
        Assert.True(Flags[12]);
        Assert.True(Active("Waku2"));

        Run("ItemWaku.ITEM02waku");
        Assert.False(Flags[12]);
        Assert.False(Active("Waku2"));

        Run("ItemWaku.ITEM03waku");
        Assert.False(Flags[13]);
        Assert.False(Active("Waku3"));

        // Flag 21, which using the key sets in UseTests, makes item 1 unselectable.
        Flags[21] = true;
        Run("ItemWaku.ITEM01waku");
        Assert.False(Flags[11]);
        Assert.False(Active("Waku1"));
    }

    [Fact]
    public void ClosingThePanelClearsTheSelectionAndMovesItOffScreen()
    {
        Load(4);
        Run("ItemWaku.ITEM04waku");
        string said = Run("ItemWaku.ITEM_CLOSE");
        Assert.False(Flags[14]);
        Assert.False(Active("Waku4"));
        AssertAt("PanelItems", -2500, 0, 0);
        Assert.Contains(Sound(8), said);
    }

    [Fact]
    public void IconsAndImagesFollowTheFlags()
    {
        Load();
        Assert.False(Active("IconShowDel.Item3"));
        Flags[3] = true;
        // An empty command runs a frame with no tap, so the icons and images refresh from the
        // flags just set.
        Run("");
        Assert.True(Active("IconShowDel.Item3"));
        Flags[23] = true;
        Run("");
        Assert.False(Active("IconShowDel.Item3"));

        Hide("ItemIcon.Icon3_1");
        Flags[82] = true;
        Flags[112] = true;
        Flags[123] = true;
        Run("");
        Assert.False(Active("ItemIcon.Icon2_1"));
        Assert.True(Active("ItemIcon.Icon3_1"));
        Assert.False(Active("ImageDel.Kesi3"));
        Assert.True(Active("ImageDel.Kesi1"));
        Assert.True(Active("ImageDel.Kesi4"));

        Flags[110] = true;
        Run("");
        Assert.False(Active("ImageDel.Kesi1"));
        Assert.False(Active("ImageDel.Kesi2"));
        Assert.True(Active("ImageDel.Kesi5"));
    }

    /// <summary>
    /// The page comes from the selection flag and the item's flags: item 1 with flag 79 added, or
    /// item 2 without its selection flag 12, leaves the panel at -2500, while flag 82 moves item 2
    /// to 10000 and flag 112 moves item 3 to 17500.
    /// </summary>
    [Theory]
    [InlineData("OpenItem1", 0, new[] { 11, 78 })]
    [InlineData("OpenItem1", -2500, new[] { 11, 78, 79 })]
    [InlineData("OpenItem2", 7500, new[] { 12, 81 })]
    [InlineData("OpenItem2", 10000, new[] { 12, 81, 82 })]
    [InlineData("OpenItem2", -2500, new[] { 81, 82 })]
    [InlineData("OpenItem3", 15000, new[] { 13, 83 })]
    [InlineData("OpenItem3", 17500, new[] { 13, 83, 112 })]
    [InlineData("OpenItem4", 22500, new[] { 14, 85 })]
    [InlineData("OpenItem5", 30000, new[] { 15, 87 })]
    [InlineData("OpenItem6", 37500, new[] { 16, 89 })]
    public void ItemPageFollowsTheSelectedItemAndItsFlags(string open, double page, int[] flags)
    {
        Load();
        scene["PanelItems"].transform.localPosition = new Vector3(-2500, 0, 0);
        foreach (int flag in flags)
        {
            Flags[flag] = true;
        }
        Run("MoveAboutItems." + open);
        AssertAt("PanelItems", page, 0, 0);
    }
}
