/*
 * Drives the puzzle boxes with scene commands, where an object name taps it and "wait N" moves
 * time on, then reads flags, shown objects, the BoxOpen end position and the printed sound lines.
 * Box 1 opens from frame updates once the fire flags form its pattern, the dial boxes open on
 * their code, and box 3 opens a wall from its buttons; the box 1, box 1 switch and dial box tests
 * also check that the action works only once.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class BoxTests : GameTest
{
    /// <summary>
    /// Box 2 answers with Yes and No, while boxes 4 and 5 answer with Open and Refuse, as the dial
    /// rows below choose them.
    /// </summary>
    private const int Yes = (int)AudioManager.SE.SeYes;
    private const int No = (int)AudioManager.SE.SeNo;
    private const int Open = (int)GlobalConstParameter.AudioName.OBJECT4;
    private const int Refuse = (int)GlobalConstParameter.AudioName.OBJECT5;

    [Fact]
    public void Box1OpensFromUpdateOnceTheFiresShowItsPattern()
    {
        Load();
        // Switch1 is hidden first so that its showing again proves the opening.
        Hide("No51box1Answer.Switch1");
        // With flag 113 set among the five, a second of updates must leave flag 118 false and
        // BoxOpen at the origin.
        Flags[112] = Flags[113] = Flags[114] = Flags[115] = Flags[117] = true;
        Run("wait 1");
        Assert.False(Flags[118]);
        AssertAt("No51box1Answer.BoxOpen", 0, 0, 0);

        Flags[113] = false;
        string said = Run("wait 1.1");
        Assert.True(Flags[118]);
        Assert.True(Active("No51box1Answer.Switch1"));
        AssertAt("No51box1Answer.BoxOpen", -1.394, 0.937, 16.308);
        // Assert.Single needs exactly one Yes line, so the updates after the opening must not play
        // it again.
        Assert.Single(said.Split('\n'), line => line == Sound(Yes));
    }

    [Fact]
    public void Box1SwitchBringsTheColoursOnce()
    {
        Load();
        Hide("No51box1Answer.ao1", "No51box1Answer.kiiro1");
        string said = Run("No51box1Answer.SW1");
        Assert.True(Flags[120]);
        Assert.True(Active("No51box1Answer.ao1"));
        Assert.True(Active("No51box1Answer.kiiro1"));
        Assert.Contains(Sound((int)AudioManager.SE.SeSW), said);
        // A second press is refused, so the switch works once.
        Assert.Contains(Sound(No), Run("No51box1Answer.SW1"));
    }

    [Theory]
    [InlineData("No51box2Answer", new[] { 3, 2, 5, 6 }, 120, 119, Yes, No, -5.297, 1.225, 14.953)]
    [InlineData("No51box4Answer", new[] { 5, 3, 8 }, 140, 141, Open, Refuse, -4.4407, 0.961, 16.586)]
    [InlineData("No51box5Answer", new[] { 2, 0, 3, 1 }, -1, 143, Open, Refuse, 19.181, 0.961, 13.77816)]
    public void DialBoxOpensOnceOnItsCode(string box, int[] code, int needs, int opened, int yes, int no, double x, double y, double z)
    {
        Load();
        if (needs >= 0)
        {
            Flags[needs] = true;
        }
        Assert.Contains(Sound(no), Run(box + ".AnswerButton", "wait 1"));
        Assert.False(Flags[opened]);

        for (int dial = 0; dial < code.Length; dial++)
        {
            // Presses dial n code[n - 1] times; for box 2 that is 3, 2, 5 and 6 presses on dials 1
            // to 4.
            Run(Enumerable.Repeat(box + ".PushBotton" + (dial + 1), code[dial]).ToArray());
        }
        // Box 2 needs flag 120, the one its switch sets above; with that flag cleared, the right
        // code is refused and BoxOpen stays at the origin.
        if (needs >= 0)
        {
            Flags[needs] = false;
            Assert.Contains(Sound(no), Run(box + ".AnswerButton", "wait 1"));
            Assert.False(Flags[opened]);
            AssertAt(box + ".BoxOpen", 0, 0, 0);
            Flags[needs] = true;
        }

        Assert.Contains(Sound(yes), Run(box + ".AnswerButton", "wait 1"));
        Assert.True(Flags[opened]);
        AssertAt(box + ".BoxOpen", x, y, z);
        Assert.Contains(Sound(no), Run(box + ".AnswerButton"));
    }

    [Theory]
    [InlineData("No51box2Answer", 7)]
    [InlineData("No51box4Answer", 10)]
    [InlineData("No51box5Answer", 4)]
    public void DialsShowTheirFaceAndWrap(string box, int faces)
    {
        Load();
        for (int press = 1; press <= faces; press++)
        {
            Run(box + ".PushBotton1");
            Sprite face = scene[box + ".boxButton[0]"].GetComponent<SpriteRenderer>().sprite;
            // Press p shows face p % faces: for box 5 with 4 faces, presses 1 to 3 show faces 1 to
            // 3 and press 4 wraps to face 0.
            Assert.Equal(box + ".boxPicture[" + press % faces + "]", face.name);
        }
    }

    [Fact]
    public void Box3OpensTheWallFromUpdateOnItsButtons()
    {
        Load();
        Hide("No51box3Answer.Room6B1");
        Run("No51box3Answer.BoL3", "No51box3Answer.BoL4", "No51box3Answer.BoR1", "No51box3Answer.BoR2", "No51box3Answer.BoR3", "wait 1");
        Assert.False(Flags[139]);
        AssertAt("No51box3Answer.BotanL3", 6.2494, 0, 0);
        AssertAt("No51box3Answer.BotanR3", 6.2, 0, 0);

        // A second press on BoR3 moves it on from x 6.2 to 6.1025 and, with BoR4, completes the
        // buttons; the 11 seconds let the wall, the player and the rooms reach their end state.
        string said = Run("No51box3Answer.BoR3", "No51box3Answer.BoR4", "wait 11");
        Assert.True(Flags[139]);
        AssertAt("No51box3Answer.BotanR3", 6.1025, 0, 0);
        Assert.Contains(Sound(Open), said);
        Assert.Contains(Sound((int)GlobalConstParameter.AudioName.CREAK2), said);
        AssertAt("No51box3Answer.kabe1", 0, 2.19, 0);
        AssertAt("PLAYER", 6.21, 1, 12.37);
        AssertTurned("PLAYER", 8, -180, 0);
        Assert.True(Active("No51box3Answer.Room6B1"));
        Assert.False(Active("No51box3Answer.Room6B2"));
    }
}
