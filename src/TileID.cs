using System;

/// <summary>
/// A hex tile of the battlefield in offset coordinates: X is the column, Z the row, and odd rows
/// lie half a tile to the right. Tiles off the grid have a negative coordinate.
/// </summary>
public struct TileID : IEquatable<TileID>
{
    public int X;
    public int Z;

    /// <summary>
    /// The six neighbours in axial steps (q, r), going round the tile from the right.
    /// </summary>
    private static readonly int[,] directions = { { 1, 0 }, { 0, 1 }, { -1, 1 }, { -1, 0 }, { 0, -1 }, { 1, -1 } };

    public static readonly TileID Null = new TileID(-1, -1);
    public static readonly TileID Zero = new TileID(0, 0);

    public TileID(int x, int z)
    {
        X = x;
        Z = z;
    }

    /// <summary>
    /// Makes this the Null tile.
    /// </summary>
    public void Invalid()
    {
        this = Null;
    }

    public bool IsInvalid()
    {
        return X < 0 || Z < 0;
    }

    /// <summary>
    /// The neighbour in Direction 0 to 5.
    /// </summary>
    public TileID Neighbor(int Direction)
    {
        return FromAxial(Q + directions[Direction, 0], Z + directions[Direction, 1]);
    }

    /// <summary>
    /// Steps from A to B over neighbours.
    /// </summary>
    public static int Distance(TileID A, TileID B)
    {
        int DQ = A.Q - B.Q;
        int DR = A.Z - B.Z;
        return (Math.Abs(DQ) + Math.Abs(DR) + Math.Abs(DQ + DR)) / 2;
    }

    /// <summary>
    /// The axial column: the offset column less the half tiles the rows above shift.
    /// </summary>
    public int Q
    {
        get { return X - (Z - (Z & 1)) / 2; }
    }

    public static TileID FromAxial(int Q, int R)
    {
        return new TileID(Q + (R - (R & 1)) / 2, R);
    }

    public static bool operator ==(TileID A, TileID B)
    {
        return A.X == B.X && A.Z == B.Z;
    }

    public static bool operator !=(TileID A, TileID B)
    {
        return !(A == B);
    }

    public bool Equals(TileID Other)
    {
        return this == Other;
    }

    public override bool Equals(object Obj)
    {
        return Obj is TileID && this == (TileID)Obj;
    }

    /// <summary>
    /// The tile's position code: X in the high half, Z in the low half.
    /// </summary>
    public override int GetHashCode()
    {
        return (X << 16) | (Z & 0xFFFF);
    }

    public override string ToString()
    {
        return string.Format("({0}, {1})", X, Z);
    }
}

/// <summary>
/// A size or point in whole tiles.
/// </summary>
public struct Point2D
{
    public int X;
    public int Y;

    public Point2D(int x, int y)
    {
        X = x;
        Y = y;
    }
}
