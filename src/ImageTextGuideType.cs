/// <summary>
/// 图文指引类型 
/// </summary>
public enum ImageTextGuideType
{
    /// <summary>
    /// 怪物
    /// </summary>
    Monster = 1001,
    /// <summary>
    /// 矿山
    /// </summary>
    Mine = 1002,
    /// <summary>
    /// 龙
    /// </summary>
    Dragon = 1003,
    /// <summary>
    /// 要塞
    /// </summary>
    Fort = 1004,
    /// <summary>
    /// 神迹
    /// </summary>
    Miracle = 1005,
    /// <summary>
    /// 任务
    /// </summary>
    Mission = 1006,
}
