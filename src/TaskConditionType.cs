/// <summary>
/// Task condition kinds are numbered 1 through 28 with no gaps. The byte value zero stays unnamed,
/// so a default condition matches none of them. The trailing count member takes the next value
/// after the last condition.
/// </summary>
public enum TaskConditionType : byte
{
    StrongholdLevelup           = 1,                //升级城堡
    TechnologyLevelup           = 2,                //升级科技
    JoinAlliance                = 3,                //加入联盟
    DonateAlliance              = 4,                //联盟捐献
    RecruitTroop                = 5,                //征召部队
    RecruitHero                 = 6,                //征召英雄
    HeroLevelup                 = 7,                //任何英雄升级
    HeroPhaseup                 = 8,                //任何英雄进阶
    HeroSkill_count_inc         = 9,                //英雄获得技能
    SkillLevelup                = 10,               //技能升级
    OccupyMine                  = 11,               //占领矿
    KillMonster                 = 12,               //杀怪
    /// <summary>
    /// KillHero, valued 13, sits between the monster and castle kills.
    /// </summary>
    KillHero                    = 13,
    KillCastle                  = 14,               //杀堡垒
    CollectResouce              = 15,               //采集资源到主城资源上限
    AllianceOccpuyFort          = 16,               //联盟占领要塞
    AllianceOccpuyMiracle       = 17,               //联盟占领奇迹
    BuildingLevelup             = 18,               // 升级建筑

    /// <summary>
    /// From 19 on, the same numbering continues without a gap after BuildingLevelup at 18.
    /// </summary>
    Login                       = 19,               //每天登录
    RecruitRandomTroop          = 20,               //征召随机部队
    CollectRandomResouce        = 21,               //采集随机资源
    TavernTreat                 = 22,               //酒馆投食
    KillRandomMonster           = 23,               //杀随机怪
    PickResource                = 24,               //采集地图上的矿田资源
    CollectMapResouce           = 25,               //采集地图资源4XX地图界面
    ReceiveAllianceWelfare      = 26,               //领取联盟福利
    ArenaChallenge              = 27,               //竞技场挑战
    Campaign                    = 28,               //完成一次战斗
    
    /// <summary>
    /// count follows Campaign at 28 and so equals 29. That is one more than the 28 named
    /// conditions, because zero is unused.
    /// </summary>
    count       // 任务条件数
}
