public enum RecordingActionType : byte
{
    None = 0,           // null
    CastSkill,          // 释放技能
    FindPath,           // 寻路
    AddBuff,            // 添加buff
    Defense,            // 防守
    Talking,            // 对话
    DisplayFeature,     // 显示对话
    StartNextStoryStep,   // 故事执行下一步 
    /// <summary>
    /// StartNextStoryStep is implicitly 7; 8 and 9 are unused before StartTurn.
    /// </summary>
    StartTurn = 10,      // 战斗开始回合
}
