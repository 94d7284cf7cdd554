using System;
using UnityEngine;

/// <summary>
/// Maps hex tiles to world positions and back. Tiles are pointy-topped, TILE_RADIUS from the
/// centre to a corner, on the x-z plane; tile (0, 0) is centred on the origin.
/// </summary>
public static class TileUtility
{
    public const float TILE_RADIUS = 1f;

    private static readonly float sqrt3 = (float)Math.Sqrt(3.0);

    public static Vector3 GetTileCoords_Hex(TileID ID)
    {
        return new Vector3(TILE_RADIUS * sqrt3 * (ID.Q + ID.Z / 2f), 0f, TILE_RADIUS * 1.5f * ID.Z);
    }

    /// <summary>
    /// The tile whose hexagon holds Coords.
    /// </summary>
    public static TileID GetTileIDFromCoords_Hex(Vector3 Coords)
    {
        double Q = (sqrt3 / 3.0 * Coords.x - Coords.z / 3.0) / TILE_RADIUS;
        double R = 2.0 / 3.0 * Coords.z / TILE_RADIUS;
        double S = -Q - R;

        // Round to the nearest cube coordinates, mending the one that rounded furthest.
        double RQ = Math.Round(Q), RR = Math.Round(R), RS = Math.Round(S);
        double DQ = Math.Abs(RQ - Q), DR = Math.Abs(RR - R), DS = Math.Abs(RS - S);
        if (DQ > DR && DQ > DS)
        {
            RQ = -RR - RS;
        }
        else if (DR > DS)
        {
            RR = -RQ - RS;
        }
        return TileID.FromAxial((int)RQ, (int)RR);
    }
}
