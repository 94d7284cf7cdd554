/// <summary>
/// Treasure kinds from Diamond at 0 to Mithril at 6; Count is 7.
/// </summary>
public enum TreasureType : byte
{
    Diamond,
    Coin,
    Wood,
    Stone,
    Iron,
    Crystal,
    Mithril,
    Count
}
