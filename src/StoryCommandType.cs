public enum StoryCommandType : byte 
{
    Battle = 1,         // 战斗 BattleId
    LeaderHpBelow,      // 血量 RoleId, Hp
    PreId,              // 前置开始步骤 TimerGroupId
    OpenMission,        // 解锁关卡 MissionId
    OpenChapter,        // 解锁章节 ChapterId
    FinishMission,      // 通关
    /// <summary>
    /// Jumps to 10; the next three members are 11, 12 and 13.
    /// </summary>
    ShowStory = 10,     // 显示步骤    
    ClickToContiue,     // 是否需要点击继续
    NextStep,           // 下一步标识    
    BattleResult,       // 战斗结果
    HideStory = 20,     // 剧情隐藏 
    DestroyStory = 99,  // 剧情销毁
}
