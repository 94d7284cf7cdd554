public enum SkillType : byte
{
    Normal = 0x00, //普通攻击
    Heal = 1, //治疗
    Cleansing = 2, //净化
    Pray = 3, //祈祷
    RecoverMp = 4, //恢复蓝
    Sorcery = 5, //魔法
    Passive = 6, //被动技能
    /// <summary>
    /// count is 7, the number of skill types from 0 to 6.
    /// </summary>
    count = 7, 
}
