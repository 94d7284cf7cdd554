/// <summary>
/// Two-value tip position choice: Source is 0, Center is 1.
/// </summary>
public enum TipPositionType : byte
{
    Source,
    Center
}
