/// <summary>
/// Story kinds, where Talk, valued 1, is the only named value.
/// </summary>
public enum StoryType : byte 
{
    Talk = 1,           // 对话
}
