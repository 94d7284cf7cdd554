public enum SignItemState : byte
{
    /// <summary>
    /// Collected is 0, so a zero-filled item reads as already collected.
    /// </summary>
    Collected,//已经领取
    Collect,//可以领取
    NoCollected,//不可领取
}
