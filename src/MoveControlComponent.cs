using System.Collections.Generic;
using System.Linq;
using Panda.PathFinder;
using UnityEngine;

/// <summary>
/// Walks a character over the battlefield. Tiles held by a living character other than the owner
/// are blocked; a move crosses at most the owner's Movement tiles, a tile each StepTime seconds.
/// A walk raises ActorEvent.MovementStart and, on the last tile, ActorEvent.MovementDone. In a
/// battle that is not local a move is asked of the server, whose reply plays the path.
/// </summary>
public class MoveControlComponent : ActorComponent, IMoveController
{
    /// <summary>
    /// Seconds a step from one tile to the next takes.
    /// </summary>
    public const float StepTime = 0.1f;

    private Dictionary<TileID, PathFinderNode> movementTiles = new Dictionary<TileID, PathFinderNode>();
    private TileID destTile = TileID.Null;
    /// <summary>
    /// Called once the walk under way is done (CheckMovementConfirmation).
    /// </summary>
    private System.Action movementDoneCallbacks;

    public MoveControlComponent(ActorBase Owner)
        : base(Owner)
    {
        this.Owner = (CharacterActor)Owner;
        MovePath = new List<PathFinderNode>();
    }

    public int Type => (int)ComponentType.MoveControl;

    /// <summary>
    /// Set from StopPath until the walk has stopped on its next tile.
    /// </summary>
    public bool bRequestStopMove { get; set; }

    #region IMoveController

    /// <summary>
    /// The tiles still to walk, the next first.
    /// </summary>
    public List<PathFinderNode> MovePath { get; set; }

    public byte[,] Grid { get; private set; }

    public bool bIsMoving { get; set; }

    public bool bStop { get; set; }

    public float startMoveTime { get; set; }

    public Vector3 startCoords { get; set; }

    public Vector3 destCoords { get; set; }

    public new CharacterActor Owner { get; set; }

    /// <summary>
    /// Marks the tiles of the living characters other than the owner as blocked.
    /// </summary>
    public void ResetGrid()
    {
        Grid = new byte[TileManager.Instance.Width, TileManager.Instance.Height];
        for (int x = 0; x < Grid.GetLength(0); ++x)
        {
            for (int z = 0; z < Grid.GetLength(1); ++z)
            {
                CharacterActor Actor = TileManager.Instance.GetTile(new TileID(x, z)).ActorOnTile;
                Grid[x, z] = (byte)(Actor == null || Actor == Owner || Actor.IsDead ? 1 : 0);
            }
        }
    }

    /// <summary>
    /// Finds the tiles the owner can reach this turn.
    /// </summary>
    public void GenerateMovementTilesCache()
    {
        ResetGrid();
        movementTiles = new PathFinder(Grid).Flood(Owner.CurrentTile, Owner.GetAttribute(AttributeType.Movement));
    }

    public bool HasPath(int X, int Z)
    {
        GenerateMovementTilesCache();
        return movementTiles.ContainsKey(new TileID(X, Z));
    }

    public void ShowPath(List<TileID> Points)
    {
        ClearWayPoints();
        MovementManager.Instance.WayPoints.AddRange(Points);
    }

    /// <summary>
    /// Shows the path to ID; false where the owner cannot reach it this turn.
    /// </summary>
    public bool ShowPath(TileID ID)
    {
        List<PathFinderNode> Path = FindPath(Owner.CurrentTile, ID, 0);
        if (Path == null)
        {
            return false;
        }
        ShowPath(ToTiles(Path));
        return true;
    }

    public bool ShowPath(ITileItem Item)
    {
        return ShowPath(Item.CurrentTile);
    }

    public void DoneMove()
    {
        bIsMoving = false;
        bStop = false;
        Owner.IsMoving = false;
        bRequestStopMove = false;
        MovePath.Clear();
        ClearWayPoints();
        MovementDone();
        System.Action Callbacks = movementDoneCallbacks;
        movementDoneCallbacks = null;
        if (Callbacks != null)
        {
            Callbacks();
        }
    }

    /// <summary>
    /// The walk ends on the next tile.
    /// </summary>
    public void StopMove()
    {
        bStop = true;
    }

    public void MovementDone()
    {
        EventDispatcher.TriggerEvent(ActorEvent.MovementDone, Owner);
    }

    /// <summary>
    /// Shows the path to the destination again, as the tiles now lie.
    /// </summary>
    public void CheckPath()
    {
        CheckPath(destTile.X, destTile.Z);
    }

    public void CheckPath(int X, int Z)
    {
        ShowPath(new TileID(X, Z));
    }

    /// <summary>
    /// The path from Start to End within the owner's movement; null where there is none. Flag is
    /// not used on the hex battlefield.
    /// </summary>
    public List<PathFinderNode> FindPath(TileID Start, TileID End, uint Flag)
    {
        ResetGrid();
        return new PathFinder(Grid).FindPath(Start, End, Owner.GetAttribute(AttributeType.Movement));
    }

    /// <summary>
    /// Walks the path shown.
    /// </summary>
    public void StartPath()
    {
        PlayPath(new List<TileID>(MovementManager.Instance.WayPoints));
    }

    /// <summary>
    /// Walks to EndID; false where the owner cannot reach it this turn. The move is recorded.
    /// </summary>
    public bool StartPath(TileID EndID)
    {
        if (!GameWorld.Mission.IsLocal)
        {
            BattleManager.RequestStartPath(Owner.ID, (uint)EndID.X, (uint)EndID.Z);
            return true;
        }
        List<PathFinderNode> Path = FindPath(Owner.CurrentTile, EndID, 0);
        if (Path == null)
        {
            return false;
        }
        RecordingManager.Instance.Record(RecordingActionType.FindPath, Owner.ID, (uint)EndID.X, (uint)EndID.Z);
        PlayPath(ToTiles(Path));
        return true;
    }

    public bool StartPath(ITileItem Item)
    {
        return StartPath(Item.CurrentTile);
    }

    /// <summary>
    /// Walks Points from the owner's tile, which they may begin with.
    /// </summary>
    public void PlayPath(List<TileID> Points)
    {
        MovePath = Points.Where(Tile => Tile != Owner.CurrentTile).Select(Tile => new PathFinderNode { X = Tile.X, Z = Tile.Z }).ToList();
        if (MovePath.Count == 0)
        {
            return;
        }
        destTile = new TileID(MovePath.Last().X, MovePath.Last().Z);
        Debug.Log(string.Format("{0} moves from {1} to {2}", Owner.Name, Owner.CurrentTile, destTile));
        bIsMoving = true;
        Owner.IsMoving = true;
        EventDispatcher.TriggerEvent(ActorEvent.MovementStart, Owner);
        NextStep();
    }

    public bool RestartPath()
    {
        return !destTile.IsInvalid() && StartPath(destTile);
    }

    /// <summary>
    /// Drops the path shown and the destination; with IsWalkBack a walk stops on the next tile.
    /// </summary>
    public void CancelPath(bool IsWalkBack = false)
    {
        ClearWayPoints();
        destTile = TileID.Null;
        if (IsWalkBack && bIsMoving)
        {
            StopMove();
        }
    }

    public void ClearWayPoints()
    {
        MovementManager.Instance.ClearAllWayPoints();
    }

    /// <summary>
    /// Shows the tiles still to walk.
    /// </summary>
    public void UpdateWayPoints()
    {
        ShowPath(ToTiles(MovePath));
    }

    /// <summary>
    /// Moves the model along the step under way; on its tile the owner takes the tile and the
    /// next step begins, or the walk ends.
    /// </summary>
    public void Update()
    {
        if (!bIsMoving)
        {
            return;
        }
        float T = (Time.time - startMoveTime) / StepTime;
        if (T < 1f)
        {
            Owner.SelfTransform.position = new Vector3(startCoords.x + (destCoords.x - startCoords.x) * T, 0f, startCoords.z + (destCoords.z - startCoords.z) * T);
            return;
        }
        Owner.CurrentTile = new TileID(MovePath[0].X, MovePath[0].Z);
        Owner.UpdatePositionByTileID(Owner.CurrentTile);
        TileManager.Instance.SetTilesItem(Owner);
        MovePath.RemoveAt(0);
        if (bStop || MovePath.Count == 0)
        {
            DoneMove();
            return;
        }
        NextStep();
    }

    /// <summary>
    /// Steps from the owner's tile to Tile; -1 where the owner cannot reach it this turn. Size is
    /// one tile for every character.
    /// </summary>
    public int CalculatePath(TileID Tile, Point2D Size)
    {
        List<PathFinderNode> Path = FindPath(Owner.CurrentTile, Tile, 0);
        return Path == null ? -1 : Path.Count - 1;
    }

    #endregion

    /// <summary>
    /// Whether the player may still move the owner this turn to another tile: not once it moved or
    /// defended, nor while the AI plays it.
    /// </summary>
    public bool ShowReachableTiles()
    {
        if (Owner.IsCpu
            || Utility.BitCheck(Owner.StateFlag, (int)CharacterActor.CharacterActionFlag.AF_NpcControl)
            || Utility.BitCheck(Owner.StateFlag, (int)CharacterActor.CharacterActionFlag.AF_Move)
            || Utility.BitCheck(Owner.StateFlag, (int)CharacterActor.CharacterActionFlag.AF_Defend))
        {
            return false;
        }
        GenerateMovementTilesCache();
        return movementTiles.Count > 1;
    }

    /// <summary>
    /// Whether a living rival stands next to the owner, in reach of its default attack.
    /// </summary>
    public bool ShowAttackTiles()
    {
        return TargetSelector.HasNeighbor(Owner, 1 - Owner.TeamID);
    }

    public override void UpdateComponent()
    {
        Update();
    }

    /// <summary>
    /// Starts the component for a battle: no path, no destination, no walk.
    /// </summary>
    public void SetupComponent()
    {
        MovePath.Clear();
        destTile = TileID.Null;
        bIsMoving = false;
        bStop = false;
        bRequestStopMove = false;
    }

    /// <summary>
    /// The tiles the owner can reach this turn, its own among them.
    /// </summary>
    public void GetMovmentTiles(ref List<TileBase> Result)
    {
        GenerateMovementTilesCache();
        Result = movementTiles.Keys.Select(TileManager.Instance.GetTile).ToList();
    }

    /// <summary>
    /// Range: the tiles in reach of the owner's default attack; Result: those of them that a
    /// living rival holds.
    /// </summary>
    public void GetAttackTiles(ref List<TileBase> Result, ref List<TileBase> Range)
    {
        int Reach = Owner.GetActorComponent<SkillComponent>().DefaultSkill.DataSet.range;
        List<TileID> InRange = TilesWhere(Tile => Tile != Owner.CurrentTile && TileID.Distance(Owner.CurrentTile, Tile) <= Reach);
        Range = InRange.Select(TileManager.Instance.GetTile).ToList();
        Result = Range.Where(Tile => IsOfTeam(Tile, 1 - Owner.TeamID)).ToList();
    }

    /// <summary>
    /// The tiles of the living rivals and of the owner's living allies, the owner's own included.
    /// </summary>
    public void GetAllyAndRivalTiles(ref List<TileBase> Enemies, ref List<TileBase> Allies)
    {
        Enemies = TilesWhere(Tile => IsOfTeam(TileManager.Instance.GetTile(Tile), 1 - Owner.TeamID)).Select(TileManager.Instance.GetTile).ToList();
        Allies = TilesWhere(Tile => IsOfTeam(TileManager.Instance.GetTile(Tile), Owner.TeamID)).Select(TileManager.Instance.GetTile).ToList();
    }

    /// <summary>
    /// The tiles the owner can reach this turn next to a living rival.
    /// </summary>
    public void GetBesideEnemyTiles(ref List<TileBase> Tiles)
    {
        GenerateMovementTilesCache();
        Tiles = movementTiles.Keys.Where(Tile => BattleManager.Teams[1 - Owner.TeamID].Characters.Any(Rival => !Rival.IsDead && TileID.Distance(Tile, Rival.CurrentTile) == 1))
            .Select(TileManager.Instance.GetTile).ToList();
    }

    /// <summary>
    /// Whether a living rival stands in reach of the owner's default attack.
    /// </summary>
    public bool IsEnemyInAttackRange()
    {
        List<TileBase> Result = null;
        List<TileBase> Range = null;
        GetAttackTiles(ref Result, ref Range);
        return Result.Count > 0;
    }

    /// <summary>
    /// Shows the path of a server reply.
    /// </summary>
    public void ShowPath(ref Panda.Packet.GM_Path Reply)
    {
        ShowPath(Reply.points.Select(Point => new TileID(Point.value1, Point.value2)).ToList());
    }

    /// <summary>
    /// Steps from Begin to End as if no character stood on the battlefield; -1 off it.
    /// </summary>
    public int GetPathLengthIgnoreActor(TileID Begin, TileID End)
    {
        byte[,] Open = new byte[TileManager.Instance.Width, TileManager.Instance.Height];
        for (int x = 0; x < Open.GetLength(0); ++x)
        {
            for (int z = 0; z < Open.GetLength(1); ++z)
            {
                Open[x, z] = 1;
            }
        }
        List<PathFinderNode> Path = new PathFinder(Open).FindPath(Begin, End, Open.Length);
        return Path == null ? -1 : Path.Count - 1;
    }

    /// <summary>
    /// Stops the walk on its next tile.
    /// </summary>
    public void StopPath()
    {
        if (bIsMoving)
        {
            bRequestStopMove = true;
            StopMove();
        }
    }

    /// <summary>
    /// Puts the owner on the tile in row R and column C that the server holds it on, when it
    /// stands elsewhere or bMustMove says so; a walk under way ends there.
    /// </summary>
    public void SyncPosition(int R, int C, bool bMustMove)
    {
        TileID Tile = new TileID(C, R);
        if (Tile == Owner.CurrentTile && !bMustMove)
        {
            return;
        }
        Owner.CurrentTile = Tile;
        Owner.UpdatePositionByTileID(Tile);
        TileManager.Instance.SetTilesItem(Owner);
        if (bIsMoving)
        {
            DoneMove();
        }
    }

    /// <summary>
    /// The movement the path shown takes: its steps from the owner's tile.
    /// </summary>
    public int GetMovementRequire()
    {
        return MovementManager.Instance.WayPoints.Count(Tile => Tile != Owner.CurrentTile);
    }

    /// <summary>
    /// Calls Callback once the walk under way is done, at once when the owner is not walking.
    /// </summary>
    public void CheckMovementConfirmation(System.Action Callback)
    {
        if (!bIsMoving)
        {
            Callback();
            return;
        }
        movementDoneCallbacks += Callback;
    }

    private static bool IsOfTeam(TileBase Tile, int TeamID)
    {
        return Tile.ActorOnTile != null && !Tile.ActorOnTile.IsDead && Tile.ActorOnTile.TeamID == TeamID;
    }

    private static List<TileID> TilesWhere(System.Func<TileID, bool> Match)
    {
        List<TileID> Tiles = new List<TileID>();
        for (int x = 0; x < TileManager.Instance.Width; ++x)
        {
            for (int z = 0; z < TileManager.Instance.Height; ++z)
            {
                if (Match(new TileID(x, z)))
                {
                    Tiles.Add(new TileID(x, z));
                }
            }
        }
        return Tiles;
    }

    private void NextStep()
    {
        startMoveTime = Time.time;
        startCoords = Owner.SelfTransform.position;
        destCoords = TileUtility.GetTileCoords_Hex(new TileID(MovePath[0].X, MovePath[0].Z)) - SceneManager.CurrentGridOffset;
    }

    private static List<TileID> ToTiles(List<PathFinderNode> Path)
    {
        return Path.Select(Node => new TileID(Node.X, Node.Z)).ToList();
    }
}
