public enum MissionType : byte
{
    /// <summary>
    /// Starts at 1, so a zero value names no mission type.
    /// </summary>
    small           = 1,        //小关
    big             = 2,        //大关
    boss            = 3,        //boss关
};
