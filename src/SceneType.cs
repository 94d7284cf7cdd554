/// <summary>
/// Scene categories Normal, PVE and Arena, with Count equal to 3.
/// </summary>
public enum SceneType
{
    Normal,
    PVE,
    Arena,
    Count
}
