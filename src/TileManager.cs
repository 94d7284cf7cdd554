using System.Collections.Generic;

/// <summary>
/// A tile of the battlefield and what stands on it.
/// </summary>
public class TileBase
{
    public ITileItem Item;

    public CharacterActor ActorOnTile
    {
        get { return Item as CharacterActor; }
    }
}

/// <summary>
/// The battlefield's tiles and who stands on them.
/// </summary>
public class TileManager : IManager
{
    public static TileManager Instance;

    private readonly Dictionary<TileID, TileBase> tiles = new Dictionary<TileID, TileBase>();
    private readonly Dictionary<ITileItem, TileID> itemTiles = new Dictionary<ITileItem, TileID>();

    /// <summary>
    /// The battlefield's columns and rows.
    /// </summary>
    public int Width { get; private set; }
    public int Height { get; private set; }

    public bool Initialize()
    {
        Destroy();
        return true;
    }

    /// <summary>
    /// Clears the battlefield.
    /// </summary>
    public void Destroy()
    {
        tiles.Clear();
        itemTiles.Clear();
    }

    /// <summary>
    /// Makes an empty battlefield of Width columns and Height rows.
    /// </summary>
    public void CreateTiles(int Width, int Height)
    {
        Destroy();
        this.Width = Width;
        this.Height = Height;
        for (int x = 0; x < Width; ++x)
        {
            for (int z = 0; z < Height; ++z)
            {
                tiles[new TileID(x, z)] = new TileBase();
            }
        }
    }

    /// <summary>
    /// The tile of that id, or null off the battlefield.
    /// </summary>
    public TileBase GetTile(TileID ID)
    {
        TileBase Tile;
        tiles.TryGetValue(ID, out Tile);
        return Tile;
    }

    /// <summary>
    /// Moves Item from the tile it stood on to its CurrentTile.
    /// </summary>
    public void SetTilesItem(ITileItem Item)
    {
        TileID Old;
        if (itemTiles.TryGetValue(Item, out Old) && GetTile(Old).Item == Item)
        {
            GetTile(Old).Item = null;
        }
        itemTiles.Remove(Item);

        TileBase Tile = GetTile(Item.CurrentTile);
        if (Tile != null)
        {
            Tile.Item = Item;
            itemTiles[Item] = Item.CurrentTile;
        }
    }
}
