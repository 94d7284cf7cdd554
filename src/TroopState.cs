/// <summary>
/// Troop states from Normal at 0 to Healed at 3; Count is 4.
/// </summary>
public enum TroopState : byte
{
    Normal,
    Injured,
    Healing,
    Healed,
    Count
}
