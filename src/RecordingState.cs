public enum RecordingState : byte
{
    /// <summary>
    /// IsRecording is 0, so a default state means recording.
    /// </summary>
    IsRecording,        // 战斗记录中
    IsPlaying,          // 回播中
    IsPlayingStory,     // 剧情中
    
}
