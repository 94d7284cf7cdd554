/// <summary>
/// Small helpers shared by the game's parts.
/// </summary>
public static class Utility
{
    /// <summary>
    /// The render layer of the tactics board.
    /// </summary>
    public const int LAYER_ID_TACTICS = 8;

    /// <summary>
    /// Flag with bit number Bit set.
    /// </summary>
    public static int BitSet(int Flag, int Bit)
    {
        return Flag | (1 << Bit);
    }

    /// <summary>
    /// Whether bit number Bit of Flag is set.
    /// </summary>
    public static bool BitCheck(int Flag, int Bit)
    {
        return (Flag & (1 << Bit)) != 0;
    }

    /// <summary>
    /// Seconds as hours, minutes and seconds, "hh:mm:ss"; hours go past 24.
    /// </summary>
    public static string FormatTime(int Seconds)
    {
        return string.Format("{0:D2}:{1:D2}:{2:D2}", Seconds / 3600, Seconds / 60 % 60, Seconds % 60);
    }
}
