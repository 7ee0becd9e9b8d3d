namespace LLJoyGUI
{
    /// <summary>
    /// Direction mode of a stick pair, kept in bits 24 to 27 of DirHolder.raw_. The member names
    /// are written to and read from the data file. Mask is the "unknown / old data" value; None
    /// holds no mode bits at all.
    /// </summary>
    public enum DirSelection
    {
        None = 0,
        DirNone = 1 << 24,
        Dir8 = 2 << 24,
        Dir8Custom = 3 << 24,
        Dir4 = 4 << 24,
        Dir4BigX = 5 << 24,
        Dir4BigY = 6 << 24,
        Dir4Custom = 7 << 24,
        Dia4 = 8 << 24,
        Dia4BigX = 9 << 24,
        Dia4BigY = 10 << 24,
        Dia4Custom = 11 << 24,
        Mask = 0x0F000000,
    }

    /// <summary>
    /// Which pair of axes a DirHolder drives, kept in bits 28 to 30 of DirHolder.raw_. Mask is the
    /// default and "unknown" value.
    /// </summary>
    public enum PairSelection
    {
        PairLXY = 1 << 28,
        PairRXY = 2 << 28,
        PairZRZ = 3 << 28,
        PairS1S2 = 4 << 28,
        PairVXY = 5 << 28,
        PairVRXY = 6 << 28,
        Mask = 0x70000000,
    }
}
