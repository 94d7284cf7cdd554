public enum TaskRewardState : byte
{
    /// <summary>
    /// NotReward is 0, so an unset task reads as reward not claimed.
    /// </summary>
    NotReward = 0,          //未领取
    Reward = 1,             //已领取
}
