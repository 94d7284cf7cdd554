/// <summary>
/// Movement modes start at 1, so Count is 3, not 2.
/// </summary>
public enum MoveType : byte
{
    Walk = 1,
    Fly = 2,

    Count
}
