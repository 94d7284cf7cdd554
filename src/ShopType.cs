public enum ShopType : byte
{
    War = 0, //战争
    Buff = 1, //buff
    /// <summary>
    /// Resource and Other are implicitly 2 and 3.
    /// </summary>
    Resource,//资源
    Other //其他
}
