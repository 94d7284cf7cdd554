using System.Collections.Generic;
using Panda.TableDB;
using UnityEngine;

/// <summary>
/// A tile of the tactics board and the unit placed on it.
/// </summary>
public class TacticsTile
{
    public TileID ID;
    /// <summary>
    /// The unit's model, or null where the tile is empty.
    /// </summary>
    public GameObject Model;
    public bool IsHero;
    /// <summary>
    /// The slot of the unit on the tile, or of the empty slot there; -1 for none.
    /// </summary>
    public int Slot = -1;
    /// <summary>
    /// The unit's table row id; 0 where there is none.
    /// </summary>
    public int DataId;
    /// <summary>
    /// The troop's soldiers.
    /// </summary>
    public int Num;
}

/// <summary>
/// The tactics board: its hex tiles, the slot of each unit, the models on the tiles, the board's
/// camera and the tile marks. A tile's model stands at the tile's coords plus
/// TACTICS_POSITION_OFFSET less SceneManager.CurrentGridOffset, where the tactics dialog's ray
/// finds it.
/// </summary>
public class TacticsManager
{
    private static TacticsManager instance = null;
    public static TacticsManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new TacticsManager();
            }
            return instance;
        }
    }

    /// <summary>
    /// The board is the ally half of a battlefield.
    /// </summary>
    public const int BOARD_WIDTH = 4;
    public const int BOARD_HEIGHT = 7;

    /// <summary>
    /// The tile of each slot; for a hero's layout 0 to 4 are the troops and 5 the hero.
    /// </summary>
    public Dictionary<int, TileID> Slots = new Dictionary<int, TileID>();

    private readonly Dictionary<TileID, TacticsTile> tiles = new Dictionary<TileID, TacticsTile>();
    private readonly List<GameObject> marks = new List<GameObject>();
    private Camera camera;
    private GameObject dragIndicator;
    private Pool dragPool;
    private Pool markPool;

    public static Vector3 GetTilePosition(TileID ID)
    {
        return TileUtility.GetTileCoords_Hex(ID) + GameConstant.TACTICS_POSITION_OFFSET - SceneManager.CurrentGridOffset;
    }

    /// <summary>
    /// Lays out an empty board.
    /// </summary>
    public void SetUpTacticsTile()
    {
        ClearData();
        for (int X = 0; X < BOARD_WIDTH; ++X)
        {
            for (int Z = 0; Z < BOARD_HEIGHT; ++Z)
            {
                TileID ID = new TileID(X, Z);
                tiles.Add(ID, new TacticsTile { ID = ID });
            }
        }
    }

    /// <summary>
    /// The hero's five troop slots, then the hero's own.
    /// </summary>
    public void SetUpSlotTile(PlayerHeroInfo Hero)
    {
        for (int i = 0; i < Hero.slotInfos.Length; ++i)
        {
            SetSlot(i, Hero.slotInfos[i]);
        }
        SetSlot(Hero.slotInfos.Length, Hero.pos);
    }

    /// <summary>
    /// Places a unit's model on the tile at Pos: a troop of DataSet with Num soldiers, or a hero.
    /// The client shows no animation, so MotionId is not used here.
    /// </summary>
    public void AddUIModel(TileID Pos, int AvatarId, int Slot, int Num, TroopDB DataSet, int MotionId, bool IsHero)
    {
        TacticsTile Tile = GetTile(Pos);
        if (Tile == null)
        {
            return;
        }
        Tile.Model = new GameObject("Model_" + AvatarId);
        Tile.Model.transform.position = GetTilePosition(Pos);
        Tile.Slot = Slot;
        Tile.Num = Num;
        Tile.IsHero = IsHero;
        if (DataSet != null)
        {
            Tile.DataId = DataSet.id;
        }
    }

    public TacticsTile GetTile(TileID ID)
    {
        TacticsTile Tile;
        return tiles.TryGetValue(ID, out Tile) ? Tile : null;
    }

    #region Camera

    /// <summary>
    /// Takes the board's camera and puts it over the middle of the board.
    /// </summary>
    public void SetUpCamera(Camera BoardCamera)
    {
        camera = BoardCamera;
        camera.transform.position = GetTilePosition(new TileID(BOARD_WIDTH / 2, BOARD_HEIGHT / 2)) + new Vector3(0f, 10f, 0f);
    }

    public void SetCameraActivity(bool Active)
    {
        if (camera != null)
        {
            camera.gameObject.SetActive(Active);
        }
    }

    public void SetCameraEnable(bool Enable)
    {
        if (camera != null)
        {
            camera.enabled = Enable;
        }
    }

    /// <summary>
    /// Casts the ray of the screen point onto the board, which lies on the tactics layer at the
    /// height of the models; false when the camera is off or the mask leaves out that layer.
    /// </summary>
    public bool CameraRaycast(Vector2 Position, out RaycastHit Hit, int LayerMask)
    {
        Hit = new RaycastHit();
        float Enter;
        if (camera == null || !camera.enabled || !camera.gameObject.activeInHierarchy || !Utility.BitCheck(LayerMask, Utility.LAYER_ID_TACTICS))
        {
            return false;
        }
        Ray ScreenRay = camera.ScreenPointToRay(new Vector3(Position.x, Position.y, 0f));
        if (!new Plane(new Vector3(0f, 1f, 0f), GetTilePosition(TileID.Zero)).Raycast(ScreenRay, out Enter))
        {
            return false;
        }
        Hit.point = ScreenRay.GetPoint(Enter);
        return true;
    }

    public Vector3 GetWorldToScreenPoint(Vector3 Position)
    {
        return camera.WorldToScreenPoint(Position);
    }

    #endregion

    #region Marks

    /// <summary>
    /// Marks the tile a dragged unit would drop on: util_hexplane_01 on a board tile,
    /// util_hexplane_02 off the board.
    /// </summary>
    public void ShowDragIndicator(TileID ID)
    {
        HideDragIndicator();
        string Prefab = GetTile(ID) != null ? "util_hexplane_01.prefab" : "util_hexplane_02.prefab";
        PoolManager.Instance.GetPool(Prefab, true, Marks => dragPool = Marks, false);
        dragIndicator = dragPool.Spawn();
        dragIndicator.transform.position = GetTilePosition(ID);
    }

    /// <summary>
    /// Marks with util_hexplane_03 the slot tiles a unit may be exchanged with.
    /// </summary>
    public void ShowExchengeableTile()
    {
        PoolManager.Instance.GetPool("util_hexplane_03.prefab", true, Marks => markPool = Marks, false);
        foreach (TileID ID in Slots.Values)
        {
            GameObject Mark = markPool.Spawn();
            Mark.transform.position = GetTilePosition(ID);
            marks.Add(Mark);
        }
    }

    #endregion

    /// <summary>
    /// Moves Num soldiers of the troop on Source to the empty tile of slot FreeSlot; with
    /// IsAllSplit the whole troop goes and Source is left empty.
    /// </summary>
    public void SplitTroop(TacticsTile Source, int FreeSlot, int Num, bool IsAllSplit)
    {
        TacticsTile Target = GetTile(Slots[FreeSlot]);
        Target.Model = new GameObject(Source.Model.name);
        Target.Model.transform.position = GetTilePosition(Target.ID);
        Target.DataId = Source.DataId;
        Target.Num = Num;
        Target.IsHero = false;
        Source.Num -= Num;
        if (IsAllSplit || Source.Num <= 0)
        {
            Object.Destroy(Source.Model);
            Source.Model = null;
            Source.DataId = 0;
            Source.Num = 0;
        }
    }

    /// <summary>
    /// Ends a drag: the units of the two tiles, with their slots, change places. A drop off the
    /// board or on the same tile puts the dragged model back.
    /// </summary>
    public void RechangeTactics(TileID From, TileID To)
    {
        TacticsTile Source = GetTile(From);
        TacticsTile Target = GetTile(To);
        HideDragIndicator();
        if (Source == null)
        {
            return;
        }
        if (Target != null && Target != Source)
        {
            TacticsTile Moved = new TacticsTile { Model = Source.Model, IsHero = Source.IsHero, Slot = Source.Slot, DataId = Source.DataId, Num = Source.Num };
            Place(Source, Target);
            Place(Target, Moved);
        }
        Place(Source, Source);
    }

    /// <summary>
    /// Empties the board and its slots.
    /// </summary>
    public void ClearData()
    {
        foreach (TacticsTile Tile in tiles.Values)
        {
            Object.Destroy(Tile.Model);
        }
        foreach (GameObject Mark in marks)
        {
            markPool.Despawn(Mark);
        }
        HideDragIndicator();
        marks.Clear();
        tiles.Clear();
        Slots.Clear();
    }

    private void HideDragIndicator()
    {
        if (dragIndicator != null)
        {
            dragPool.Despawn(dragIndicator);
            dragIndicator = null;
        }
    }

    private void SetSlot(int Slot, TileID ID)
    {
        Slots[Slot] = ID;
        TacticsTile Tile = GetTile(ID);
        if (Tile != null)
        {
            Tile.Slot = Slot;
        }
    }

    /// <summary>
    /// Gives Tile the unit of Unit, with its model moved onto Tile and its slot pointed at it.
    /// </summary>
    private void Place(TacticsTile Tile, TacticsTile Unit)
    {
        Tile.Model = Unit.Model;
        Tile.IsHero = Unit.IsHero;
        Tile.DataId = Unit.DataId;
        Tile.Num = Unit.Num;
        Tile.Slot = Unit.Slot;
        if (Tile.Model != null)
        {
            Tile.Model.transform.position = GetTilePosition(Tile.ID);
        }
        if (Tile.Slot >= 0)
        {
            Slots[Tile.Slot] = Tile.ID;
        }
    }
}
