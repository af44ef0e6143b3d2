/// <summary>
/// Names of the indices that the scripts share.
/// </summary>
public static class GlobalConstParameter
{
    /// <summary>
    /// NUMn is FlagManager.flags[n].
    /// </summary>
    public enum Flag
    {
        NUM1 = 1,
        NUM2 = 2,
        NUM3 = 3,
        NUM4 = 4,
        NUM5 = 5,
        NUM6 = 6,
        NUM11 = 11,
        NUM12 = 12,
        NUM13 = 13,
        NUM14 = 14,
        NUM15 = 15,
        NUM16 = 16,
        NUM21 = 21,
        NUM22 = 22,
        NUM23 = 23,
        NUM24 = 24,
        NUM25 = 25,
        NUM26 = 26,
        NUM82 = 82,
        NUM110 = 110,
        NUM112 = 112,
        NUM123 = 123,
        NUM129 = 129,
        NUM130 = 130,
        NUM131 = 131,
        NUM132 = 132,
        NUM133 = 133,
        NUM134 = 134,
        NUM135 = 135,
        NUM136 = 136,
        NUM137 = 137,
        NUM138 = 138,
        NUM139 = 139,
        NUM140 = 140,
        NUM141 = 141,
        NUM143 = 143,
    }

    /// <summary>
    /// Sound effects: indices into AudioManager's clips, beside those of AudioManager.SE.
    /// </summary>
    public enum AudioName
    {
        OBJECT3 = 6,
        OBJECT4 = 7,
        OBJECT5 = 15,
        OBJECT6 = 20,
        CREAK2 = 23,
    }
}
