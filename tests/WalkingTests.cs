/*
 * Checks the camera moves between views: a tap sends PLAYER to a close-up or through a door,
 * "wait" lets the move end, and the colliders and MainControl switch with the view.
 */
using Xunit;

public class WalkingTests : GameTest
{
    [Fact]
    public void CloseUpViewAndBack()
    {
        Load();
        // Room1B is hidden so that its showing proves the close-up view was entered.
        Hide("Moves.Room1B");
        Run("Moves.Room1idou01table", "wait 1");
        AssertAt("PLAYER", -0.58, 1.07, 15.714);
        AssertTurned("PLAYER", 46.8, 0, 0);
        Assert.True(Active("Moves.Room1B"));
        // MainControl and the table collider are off during the close-up and come back on
        // Room1Back.
        Assert.False(Active("Moves.MainControl"));
        Assert.False(Active("Moves.Room1TableColl"));

        Run("Moves.Room1Back", "wait 1");
        AssertAt("PLAYER", -1.71, 1.07, 13.9);
        AssertTurned("PLAYER", 0, 0, 0);
        Assert.False(Active("Moves.Room1B"));
        Assert.True(Active("Moves.MainControl"));
        Assert.True(Active("Moves.Room1TableColl"));
    }

    [Fact]
    public void CrossingTheRoom2DoorAndBackFlipsFlag100()
    {
        Load();
        // Crossing sets flag 100 and crossing back clears it; four seconds let the door and the
        // walk finish.
        Run("Moves.Room2idou02room2toRoom5", "wait 4");
        Assert.True(Flags[100]);
        AssertAt("PLAYER", 6.21, 1, 13.96);
        AssertTurned("Moves.Room2Door", 0, -180, 0);

        Run("Moves.Room2idou02room2toRoom5", "wait 4");
        Assert.False(Flags[100]);
        AssertAt("PLAYER", -1.71, 1, 13.9);
    }

    [Fact]
    public void Room2DoorTapWalksUpToItFromRoom1AndOpensItFromBeside()
    {
        Load();
        Hide("Moves.Room2B", "Moves.Room2DoorColl");
        Run("Moves.Room2idou01door", "wait 1");
        AssertAt("PLAYER", 0.46, 0, 13.96);
        Assert.True(Active("Moves.Room2B"));
        Assert.False(Active("Moves.Room2DoorColl"));
        AssertTurned("Moves.Room2Door", 0, 0, 0);

        // The second tap, made beside the door, opens it with sound 9 instead of walking.
        string said = Run("Moves.Room2idou01door", "wait 2");
        AssertTurned("Moves.Room2Door", 0, 90, 0);
        Assert.True(Active("Moves.Room2DoorColl"));
        Assert.Contains(Sound(9), said);
    }

    [Fact]
    public void Room5DoorOpensOnlyOnceTheKeyIsUsed()
    {
        Load();
        Hide("Moves.Room5Door59Coll");
        // Before flag 142, which the key use sets, the door tap leaves the door closed.
        Run("Moves.Room5idou03doorOpen", "wait 2");
        AssertTurned("Moves.Room5Door", 0, 0, 0);
        Assert.False(Active("Moves.Room5Door59Coll"));

        Run("Moves.Item1get1", "ItemWaku.ITEM01waku", "Moves.Item1use1");
        Assert.True(Flags[142]);
        Run("Moves.Room5idou03doorOpen", "wait 2");
        AssertTurned("Moves.Room5Door", 0, 90, 0);
        Assert.True(Active("Moves.Room5Door59Coll"));
    }
}
