/// <summary>
/// Troop operation kinds stored as int: ToHero is 0, Dismiss is 4, Count is 5.
/// </summary>
public enum TroopOperationType:int
{
    ToHero,
    Removed,
    Add,
    Change,
    Dismiss,
    Count
}
