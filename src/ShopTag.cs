public enum ShopTag : byte
{
    /// <summary>
    /// Normal is 0, so an unset tag reads as not hot.
    /// </summary>
    Normal,//正常
    Hot    //热卖
}
