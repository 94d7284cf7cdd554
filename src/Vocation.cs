/// <summary>
/// Vocation values from All at 0 to Elite at 10; Count is 11.
/// </summary>
public enum Vocation : byte
{
    All,
    Archer,
    Mage,
    Knight,
    Berserker,
    Warden,
    Wizard,
    Lord,
    Ranger,
    Warlock,
    Elite,
    Count
}
