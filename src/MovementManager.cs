using System.Collections.Generic;

/// <summary>
/// The way points shown on the battlefield: the tiles of the path a character is about to walk.
/// </summary>
public class MovementManager : IManager
{
    public static MovementManager Instance;

    public readonly List<TileID> WayPoints = new List<TileID>();

    public bool Initialize()
    {
        WayPoints.Clear();
        return true;
    }

    public void Destroy()
    {
        WayPoints.Clear();
    }

    public void ClearAllWayPoints()
    {
        WayPoints.Clear();
    }
}
