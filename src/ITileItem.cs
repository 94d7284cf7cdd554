using UnityEngine;


/// <summary>
/// 地图块条目
/// </summary>
public interface ITileItem
{
    /// <summary>
    /// 被触及
    /// </summary>
    void OnTouch();

    /// <summary>
    /// 當前地塊
    /// </summary>
    TileID CurrentTile
    {
        get;
        // CurrentTile can be set from outside, unlike Status and the size members, which are
        // read-only here.
        set;
    }

    /// <summary>
    /// 状态基类索引
    /// </summary>
    uint Status
    {
        get;
    }

    /// <summary>
    /// 尺寸大小信息，包含边界大小
    /// </summary>
    Point2D SizeOnTile
    {
        get;
    }

    /// <summary>
    /// 大小信息，不包含边界大小
    /// </summary>
    Point2D OutlineSize
    {
        get;
    }
}
