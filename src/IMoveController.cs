using UnityEngine;
using System.Collections.Generic;
using Panda.PathFinder;

/// <summary>
/// 移动控制器接口
/// </summary>
public interface IMoveController
{
    /// <summary>
    /// 行动路线
    /// </summary>
    List<PathFinderNode> MovePath
    {
        get;
        // MovePath holds PathFinderNode values, while ShowPath, PlayPath and StartPath take
        // TileID, a different type.
        set;
    }

    /// <summary>
    /// 二维寻路表示雷区
    /// </summary>
    byte[,] Grid
    {
        // Grid has no setter. ResetGrid and GenerateMovementTilesCache are the members this
        // interface offers for preparing it.
        get;
    }

    /// <summary>
    /// 便移动边循环整个过程
    /// </summary>
    bool bIsMoving
    {
        get;
        set;
    }

    /// <summary>
    /// 停止移动
    /// </summary>
    bool bStop
    {
        get;
        set;
    }

    /// <summary>
    /// 移动时间
    /// </summary>
    float startMoveTime
    {
        get;
        set;
    }

    /// <summary>
    /// 起始世界坐标
    /// </summary>
    Vector3 startCoords
    {
        get;
        set;
    }

    /// <summary>
    /// 目的地世界坐标
    /// </summary>
    Vector3 destCoords
    {
        get;
        set;
    }

    /// <summary>
    /// 属于哪个对象
    /// </summary>
    CharacterActor Owner
    {
        get;
        set;
    }

    /// <summary>
    /// 初始化地图
    /// </summary>
    void ResetGrid();

    /// <summary>
    /// 创建地图
    /// </summary>
    void GenerateMovementTilesCache();

    /// <summary>
    /// 是否来至于二维的寻路的点
    /// </summary>
    /// <param name="X"></param>
    /// <param name="Z"></param>
    /// <returns></returns>
    bool HasPath(int X, int Z);

    /// <summary>
    /// 显示路径
    /// </summary>
    /// <param name="Points"></param>
    void ShowPath(List<TileID> Points);

    /// <summary>
    /// 显示路径
    /// </summary>
    /// <param name="ID"></param>
    /// <returns></returns>
    bool ShowPath(TileID ID);

    /// <summary>
    /// 显示路径
    /// </summary>
    /// <param name="Item"></param>
    /// <returns></returns>
    bool ShowPath(ITileItem Item);

    /// <summary>
    /// DoneMove and MovementDone are distinct members, and every implementer must supply both.
    /// </summary>
    void DoneMove();

    /// <summary>
    /// 停止移动
    /// </summary>
    void StopMove();
    void MovementDone();
    /// <summary>
    /// 检查路径
    /// </summary>
    void CheckPath();

    /// <summary>
    /// 检查路径
    /// </summary>
    /// <param name="X"></param>
    /// <param name="Z"></param>
    void CheckPath(int X, int Z);

    /// <summary>
    /// 設置路徑尋找
    /// </summary>
    /// <param name="Start"></param>
    /// <param name="End"></param>
    /// <param name="Flag"></param>
    /// <returns></returns>
    List<PathFinderNode> FindPath(TileID Start, TileID End, uint Flag);

    /// <summary>
    /// 开始路径
    /// </summary>
    void StartPath();

    /// <summary>
    /// 开始路径
    /// </summary>
    /// <param name="EndID"></param>
    /// <returns></returns>
    bool StartPath(TileID EndID);

    /// <summary>
    /// 开始路径
    /// </summary>
    /// <param name="Item"></param>
    /// <returns></returns>
    bool StartPath(ITileItem Item);

    /// <summary>
    /// 播放路径
    /// </summary>
    /// <param name="Points"></param>
    void PlayPath(List<TileID> Points);

    /// <summary>
    /// 重新路径
    /// </summary>
    /// <returns></returns>
    bool RestartPath();

    /// <summary>
    /// 取消路径
    /// </summary>
    /// <param name="IsWalkBack"></param>
    void CancelPath(bool IsWalkBack);

    /// <summary>
    /// 清除点
    /// </summary>
    void ClearWayPoints();

    /// <summary>
    /// 更新点
    /// </summary>
    void UpdateWayPoints();

    /// <summary>
    /// Declaring Update here does not make Unity call it; Unity does so only if the implementer is
    /// a MonoBehaviour.
    /// </summary>
    void Update();

    /// <summary>
    /// Size has the same type as ITileItem.SizeOnTile, which includes the border, and OutlineSize,
    /// which does not, so callers must pick one consistently.
    /// </summary>
    int CalculatePath(TileID Tile, Point2D Size);
}
