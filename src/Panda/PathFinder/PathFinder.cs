using System.Collections.Generic;

namespace Panda.PathFinder
{
    /// <summary>
    /// A tile reached by the path finder: G steps from the start, coming from the tile (PX, PZ).
    /// </summary>
    public struct PathFinderNode
    {
        public int X;
        public int Z;
        public int G;
        public int PX;
        public int PZ;
    }

    /// <summary>
    /// Finds the shortest paths over the hex tiles of a grid, indexed [x, z], whose open tiles
    /// hold 1 and blocked tiles 0.
    /// </summary>
    public class PathFinder
    {
        private readonly byte[,] grid;

        public PathFinder(byte[,] Grid)
        {
            grid = Grid;
        }

        /// <summary>
        /// Every open tile reachable from Start in at most MaxSteps steps, by tile.
        /// </summary>
        public Dictionary<TileID, PathFinderNode> Flood(TileID Start, int MaxSteps)
        {
            Dictionary<TileID, PathFinderNode> Reached = new Dictionary<TileID, PathFinderNode>();
            Reached[Start] = new PathFinderNode { X = Start.X, Z = Start.Z, G = 0, PX = Start.X, PZ = Start.Z };
            Queue<TileID> Open = new Queue<TileID>();
            Open.Enqueue(Start);
            while (Open.Count > 0)
            {
                TileID Tile = Open.Dequeue();
                int G = Reached[Tile].G + 1;
                for (int i = 0; G <= MaxSteps && i < 6; ++i)
                {
                    TileID Next = Tile.Neighbor(i);
                    if (!IsOpen(Next) || Reached.ContainsKey(Next))
                    {
                        continue;
                    }
                    Reached[Next] = new PathFinderNode { X = Next.X, Z = Next.Z, G = G, PX = Tile.X, PZ = Tile.Z };
                    Open.Enqueue(Next);
                }
            }
            return Reached;
        }

        /// <summary>
        /// The path from Start to End, both included, within MaxSteps; null where there is none.
        /// </summary>
        public List<PathFinderNode> FindPath(TileID Start, TileID End, int MaxSteps)
        {
            Dictionary<TileID, PathFinderNode> Reached = Flood(Start, MaxSteps);
            PathFinderNode Node;
            if (!Reached.TryGetValue(End, out Node))
            {
                return null;
            }
            List<PathFinderNode> Path = new List<PathFinderNode> { Node };
            while (Node.G > 0)
            {
                Node = Reached[new TileID(Node.PX, Node.PZ)];
                Path.Insert(0, Node);
            }
            return Path;
        }

        private bool IsOpen(TileID Tile)
        {
            return !Tile.IsInvalid() && Tile.X < grid.GetLength(0) && Tile.Z < grid.GetLength(1) && grid[Tile.X, Tile.Z] != 0;
        }
    }
}
