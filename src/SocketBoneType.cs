public enum SocketBoneType : byte
{
    None,
    Head,       // 头部
    Chest,      // 胸部
    Hip,        // 臀部
    HandR,      // 右手
    HandL,      // 左手
    Root,       // 根节点(立脚点)
    BillBoard,  // 头顶(公告板挂载)
    Weapon,     // 武器

    /// <summary>
    /// Count is 9, which includes None; keep it last.
    /// </summary>
    Count
}
