/// <summary>
/// Lineup categories; Count, value 3, equals the number of members before it.
/// </summary>
public enum LineupType
{
    All,
    Hero,
    Troop,

    Count
}
