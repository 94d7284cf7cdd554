/// <summary>
/// Lists tile status kinds and tile shapes, square or hex.
/// </summary>
public enum TileStatusType:byte
{
    Block,
    CollectAble,
    AttackAble,
    VisitAble,
    AccessAble,
    ViewAble,
    Steppe,
    Outline,
    Count
}
public enum TileType : byte
{
    Square,
    Hex,
    Count
}
