/// <summary>
/// 操作类型
/// </summary>
public enum InventoryOperationType : byte
{
    /// <summary>
    /// 更新
    /// </summary>
    Update  = 1,
    /// <summary>
    /// 删除
    /// </summary>
    Delete  = 2,
}
