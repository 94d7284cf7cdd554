public enum AccelerateType : byte
{
    Diamond = 0,
    Item = 1,
    /// <summary>
    /// Count ends the list and equals the number of members, 2. New types go before it to keep that
    /// true.
    /// </summary>
    Count,
}

/// <summary>
/// 玩家行为类型
/// </summary>
public enum ActionType
{
    /// <summary>
    /// 立即执行
    /// </summary>
    Immediate = 0,
    /// <summary>
    /// 场景加载完后执行
    /// </summary>
    OnSceneLoaded,
}
/// <summary>
/// 活动消息号
/// </summary>
public enum ActivityCode
{
    /// <summary>
    /// 请求激活活动状态
    /// </summary>
    ACTIVITY_REQ_TRIGGER = 1,
    /// <summary>
    /// 请求获取战争活动信息
    /// </summary>
    ACTIVITY_REQ_INFO = 101,
    /// <summary>
    /// 请求获取战争活动奖励
    /// </summary>
    ACTIVITY_REQ_REWARD = 102,
    /// <summary>
    /// 请求帮助其他人战争活动
    /// </summary>
    ACTIVITY_REQ_HELP = 103,
    /// <summary>
    /// 请求打卡
    /// </summary>
    ACTIVITY_REQ_MARK = 104,
    /// <summary>
    /// 服务器广播,战斗活动数据改变
    /// </summary>
    ACTIVITY_NOTICE_CHANGED = 1001,
    /// <summary>
    /// 战争活动指示器错误通知
    /// </summary>
    ACTIVITY_NOTICE_ERROR = 1002,
    /// <summary>
    /// 请求试练排名
    /// </summary>
    ACTIVITY_REQ_FIGHT_LIST = 10001,
}
/// <summary>
/// 活动状态
/// </summary>
public enum ActivityStatus
{
    /// <summary>
    /// 有奖励
    /// </summary>
    ACTIVITY_REWARD_HAVE = 1,
    /// <summary>
    /// 没奖励
    /// </summary>
    ACTIVITY_REWARD_NONE = 2,
    /// <summary>
    /// 奖励已领取
    /// </summary>
    ACTIVITY_REWARD_USED = 3,
}
/// <summary>
/// 活动类型
/// </summary>
public enum ActivityType
{
    // 签到
    Sign = 1,
    // 战力排行
    FightRank = 2,
    // 联盟成员
    AllianceMamber = 3,
    // 攻占要塞
    AttackFort = 4,
    // 充值活动
    Recharge = 5,
    // 消费钻石
    UseDiamond = 6,
    // 基金
    Fund = 7,
    // 离线活动--购买折扣商店
    OutActivity = 8,
    // 《！！！！！不是一个活动，搞成活动了》首冲礼包以及月卡豪礼
    FirestRecharge = 8,
    //每日豪礼
    EverydayGift = 9,

    /// <summary>
    /// Count is assigned 10, one past EverydayGift 9. Values start at 1, so a Count-sized array
    /// would leave index 0 unused.
    /// </summary>
    Count = 10,
}
/// <summary>
/// 角色状态
/// </summary>
public enum ActorState : byte
{
    /// <summary>
    /// 自动控制
    /// </summary>
    AutoControl = 0,
    /// <summary>
    /// 允许飞行状态
    /// </summary>
    BeFlyable = 1,
    /// <summary>
    /// 允许被攻击
    /// </summary>
    BeAttackable = 2,
    /// <summary>
    /// 允许被瞬移
    /// </summary>
    BeTeleporting = 3,

	#region 注意OnInBufferUpdate
	/// <summary>
	/// 有状态变化的状态放在循环里面
	/// </summary>	
	/// <summary>
    /// 移动状态
    /// </summary>
    Moving = 10,
    /// <summary>
    /// 受伤状态
    /// </summary>
    BeHurt = 11,
    /// <summary>
    /// 死亡状态
    /// </summary>
    Dead = 12,
    /// <summary>
    /// 眩晕状态
    /// </summary>
    Dizzy = 13, //眩晕
    /// <summary>
    /// 魅惑状态
    /// </summary>
    Possess = 14,
    /// <summary>
    /// 麻痹状态
	/// </summary>
    Immobilize = 15, //麻痹
    /// <summary>
    /// 沉默状态
    /// </summary>
    Silent = 16, //沉默
    /// <summary>
    /// 僵直状态
    /// </summary>
    Stiff = 17,
    /// <summary>
    /// 是指免疫所有的副作用
    /// </summary>
    Immunity = 18, //免疫
    /// <summary>
    /// 睡眠状态
    /// </summary>
    Sleep = 19, //睡眠
    /// <summary>
    /// 锁定当前回合中等待先攻反击
    /// </summary>
    BeFirstStrikeBacking = 20,
    /// <summary>
    /// 站立待机
    /// </summary>
    IsUsedSkill = 21,
    /// <summary>
    /// 分担伤害状态
    /// </summary>
    ShareDamage = 22, //分摊伤害
    /// <summary>
    /// 回合时间用完
    /// </summary>
    TurnTimeOut = 23,
    /// <summary>
    /// 锁定当前回合中禁用反击
    /// </summary>
    DisableStrickBack = 25,
    /// <summary>
    /// 锁定本回合先手攻击
    /// </summary>
    FirstStrick = 26,
    /// <summary>
    /// 锁定当前回合中等待反击
    /// </summary>
    WaitForStrikeBack = 27,
    /// <summary>
    /// 准备连携攻击,waitforstrikeback,如果是waittime免疫的话 应该也需要到次步骤，
    /// 实际动画播放的时候，位置已经变了，但是还是得发功攻击
    /// </summary>
    ReadyToCombineAttack = 28,
    /// <summary>
    /// 是否重新获取tiles
    /// </summary>
    ReGetTiles = 29,
    /// <summary>
    /// 是否移动过
    /// </summary>
    IsMoved = 30,
    /// <summary>
    /// 是否选择过目标
    /// </summary>
    IsSelectTarget = 31,
#endregion
}
/// <summary>
/// 实体类型
/// </summary>
public enum ActorType : byte
{
    Base = 0,
    Player,
    Hero,
    Troop,
    Castle,
    Monster,
    NPC,
    UIRole,
    /// <summary>
    /// Building is pinned at 9, leaving 8 unused, so Count is 10.
    /// </summary>
    Building = 9,
    Count,
}
/// <summary>
/// BUFF影响类型
/// </summary>
public enum AffectType : byte
{
    None = 0,
    Buff = 1,
    DeBuff = 2, // 减益
    /// <summary>
    /// count is 3: None, Buff and DeBuff.
    /// </summary>
    count = 3,
}
/// <summary>
/// 联盟记录消息类型
/// </summary>
public enum AllianceMessagetType : byte{
    /// <summary>
    /// joinIn is 1 and every other record type lies in 100 to 116, so a range over these values
    /// must cover both.
    /// </summary>
    joinIn = 1,//成员加入
    quit = 100,//成员退出
    kick = 101,//将成员踢出
    promotion = 102,//俺成员提升官衔
    joinSuccess = 103,//申请加入成功 

    techupgrade = 104,//联盟科技升级

    attackCastleWin = 105,//攻击联盟城堡成功
    attackCastleFail = 106,//攻击联盟城堡失败
    //有些活动获得或失去要塞
    getFort = 107,//联盟占领要塞
    lostFort = 108,//失去要要塞
    getMiracle = 109,//联盟占领奇迹
    lostMiracle = 110,//失去奇迹

    //禅让盟主
    demiseBegin = 111,//选择接任人成功
    demiseCancel = 112,//取消择接任人成功
    demiseEnd = 113,//完成禅让盟主

    grabBegin = 114,//开始抢夺帮主成功
    grabCancel = 115,//取消抢夺帮主成功
    grabEnd = 116,//完成抢夺帮主
}
/// <summary>
/// 对象锚
/// </summary>
public enum Anchor
{
    Null = 0,
    Anchor_BottomLeft = 1,
    Anchor_Left = 2,
    Anchor_TopLeft = 3,
    Anchor_Top = 4,
    Anchor_TopRight = 5,
    Anchor_Right = 6,
    Anchor_BottomRight = 7,
    Anchor_Bottom = 8,
    Anchor_Center = 9,
    Dialog = 10,
    Cover = 11,
    /// <summary>
    /// count is 12 because Null takes 0 and the values run without gaps through Cover 11.
    /// </summary>
    count = 12,
}
/// <summary>
/// 竞技场商店价格类型
/// </summary>
public enum ArenaShopPriceType : byte
{
    Normal = 0,
    Off50 = 1,
    Off20 = 2,
}
/// <summary>
/// 攻击类型
/// </summary>
public enum AttackType : byte
{
    Near = 0,
    Remote,
    Front,
    Though,
    Count,
}
/// <summary>
/// 角色属性
/// </summary>
public enum AttributeType : ushort
{
    Hp = 0,
    Mp,
    Number,
    Attack,
    Defense,
    Leadership,
	/// <summary>
	/// This is an alias of Leadership, so both names are 5 and it takes no slot of its own; Speed
	/// stays 6.
	/// </summary>
	LeadershipRequired = Leadership,
    Speed,
    Movement,
    Critical,
    CriticalResistance,
    Hit,
    Dodge,

    /// <summary>
    /// ProbabilityStart and ProbabilityEnd bound an inclusive range, currently 12 through 29, from
    /// HPAddition to SleepRate. A member inserted inside it shifts every later value and widens the
    /// range.
    /// </summary>
    ProbabilityStart,	
	HPAddition = ProbabilityStart,	
    AttackAddition,    // 对应属性ID
    DefenseAddition,
    CriticalAddition,
    CriticalResistanceAddition,
    HitAddition,
    DodgeAddition,

	DamageAdditionUp,
    DamageAdditionDown,

    SkillDamageAdditionUp,    // 对应属性ID
    SkillDamageAdditionDown,

    CriticalDamageAdditionUp,    // 对应属性ID
    CriticalDamageAdditionDown,

    CriticalRate,    // 对应属性ID
    CriticalResistanceRate,
    HitRate,
    DodgeRate,
    SleepRate,

    ProbabilityEnd = SleepRate,
    /// <summary>
    /// Count is a literal rather than the next implicit value, so it does not move when members are
    /// added or removed above it.
    /// </summary>
    Count = 30,
}
/// <summary>
/// 背包类型
/// </summary>
public enum BagType : byte
{
    /// <summary>
    /// 全部
    /// </summary>
    All = 0,
    /// <summary>
    /// 道具
    /// </summary>
    Item = 1,
    /// <summary>
    /// 装备
    /// </summary>
    Equip = 2,
    /// <summary>
    /// 技能书
    /// </summary>
    Skill = 3,
    /// <summary>
    /// 红印
    /// </summary>
    Rune = 4,
    /// <summary>
    /// 勋章
    /// </summary>
    Token = 5,
    /// <summary>
    /// 装备碎片
    /// </summary>
    EquipFrag = 6,
    /// <summary>
    /// Count is 7, one past EquipFrag 6, because All takes 0.
    /// </summary>
    Count
}
/// <summary>
/// 兵营类型
/// </summary>
public enum BarracksType : byte
{
    /// <summary>
    /// 全部
    /// </summary>
    All = 0,
    /// <summary>
    /// 人类
    /// </summary>
    Human = 17,
    /// <summary>
    /// 亡灵
    /// </summary>
    Necropolis = 18,
    /// <summary>
    /// 恶魔
    /// </summary>
    Devil = 20,
    /// <summary>
    /// 弗林斯
    /// </summary>
    Dragon = 16,
    /// <summary>
    /// 百科士
    /// </summary>
    Legend = 19,
}
/// <summary>
/// 战报结果
/// </summary>
public enum BattleMailResult : byte
{
    /// <summary>
    /// Values start at 1, so a default value matches no member.
    /// </summary>
    attackSucceed = 1,  //攻击胜利
    attackFail = 2,     //攻击失败
    defendSucceed = 3,  //防御胜利
    defendFail = 4,     //防御失败
}
/// <summary>
/// 战斗记录类型
/// </summary>
public enum BattleMailType : byte
{
    /// <summary>
    /// Values start at 1, so a default value matches no member.
    /// </summary>
    pvp = 1,    //PVP战斗结果
    pve = 2,    //PVE战斗结果
}
/// <summary>
/// 战斗状态
/// </summary>
public enum BattleState
{
    /// <summary>
    /// BattleStart is 0, so a default BattleState reads as BattleStart.
    /// </summary>
    BattleStart = 0,
    BattleSucceeded = 1,
    BattleFailed = 2,
    WaitForSelectTile = 3,
    WaitForSelectActor = 4,
    WaitForAction = 5,
    WaitForNextTurn = 6,
    ActionInProgress = 7,
}
/// <summary>
/// buff产生概率类型
/// </summary>
public enum BuffCastRateType : byte
{
    /// <summary>
    /// Values start at 1, so count is 4 for three types.
    /// </summary>
    Posion = 1,
    FireInjured = 2,
    Sleep = 3,
    count = 4,
}
/// <summary>
/// buff效果
/// </summary>
public enum BuffGroup : byte
{
    None = 0,

    /// <summary>
    /// BuffStart shares 1 with Recover, so the buff range opens on a real member. Values 41 to 50
    /// and 69 to 79 hold no member before BuffEnd at 80.
    /// </summary>
    BuffStart = 1,
    
    Recover = 1,

    /// <summary>
    /// 自身
    /// </summary>
    AttackUp = 2,
    DefenseUp = 3,
    HpUp = 4,
    CriticalUp = 5,
    CriticalRestanceUp = 6, //抗暴击
    HitUp = 7,
    DodgeUp = 8,
    CriticalDamageUp = 9,   //暴击伤害加成
    SpeedUp = 10,
    DamageUp = 11,
    SkillDamageUp = 12,
    SkillCriticalRateUp = 13,

	/// <summary>
    /// 本buff别在其它技能加成减少休眠概率，加成计算时忽略，同时在攻击时加成休眠概率
    /// </summary>
    SleepRateUp = 14,

    StrickBack = 15,    //反击
    FirstStrickBack = 16,   //必先手
    DisableStrickBack = 17, //免反击

    /// <summary>
    /// 分担伤害
    /// </summary>
    ShareDamage = 18,

    /// <summary>
    /// 免疫
    /// </summary>
    Immunity = 19,

    /// <summary>
    /// 副作用
    /// </summary>
    CriticalDamageDown = 20,
    DamageDown = 21,
    SkillDamageDown = 22,

    /// <summary>
    /// 光环boff成员
    /// </summary>
    AttackUpHalo = 23,
    /// <summary>
    /// Halo members keep the order of the self members, 21 above them: AttackUp 2 becomes
    /// AttackUpHalo 23, and SleepRateUp 14 becomes SleepRateUpHalo 35. The Down halo members sit
    /// only 17 above, so CriticalDamageDown 20 becomes CriticalDamageDownHalo 37.
    /// </summary>
    DefenseUpHalo = 24,
    HpUpHalo = 25,
    CriticalUpHalo = 26,
    CriticalRestanceUpHalo = 27, //抗暴击
    HitUpHalo = 28,
    DodgeUpHalo = 29,
    CriticalDamageUpHalo = 30,   //暴击伤害加成
    SpeedUpHalo = 31,
    DamageUpHalo = 32,
    SkillDamageUpHalo = 33,
    SkillCriticalRateUpHalo = 34,

	/// <summary>
    /// 本buff别在其它技能加成减少休眠概率，加成计算时忽略，同时在攻击时加成休眠概率
    /// </summary>
    SleepRateUpHalo = 35,

	/// <summary>
	/// TroopDamageUpHalo has no self counterpart, and its Sub form is SubTroopDamageUp 64.
	/// </summary>
	TroopDamageUpHalo = 36,

    /// <summary>
    /// 光环buff副作用
    /// </summary>
    CriticalDamageDownHalo = 37,
    DamageDownHalo = 38,
    SkillDamageDownHalo = 39,
	TroopDamageDownHalo = 40,

    /// <summary>
    /// 获得目标上的buff状态影响
    /// </summary>
    SubAttackUp = 51,
    /// <summary>
    /// Sub members repeat the order 49 above the self members, so AttackUp 2 becomes SubAttackUp
    /// 51. The Down ones sit 45 above, so CriticalDamageDown 20 becomes SubCriticalDamageDown 65.
    /// </summary>
    SubDefenseUp = 52,
    SubHpUp = 53,
    SubCriticalUp = 54,
    SubCriticalRestanceUp = 55, //抗暴击
    SubHitUp = 56,
    SubDodgeUp = 57,
    SubCriticalDamageUp = 58,   //暴击伤害加成
    SubSpeedUp = 59,
    SubDamageUp = 60,
    SubSkillDamageUp = 61,
    SubSkillCriticalRateUp = 62,

	SubSleepRateUp = 63,

	SubTroopDamageUp = 64,	

    SubCriticalDamageDown = 65,
    SubDamageDown = 66,
    SubSkillDamageDown = 67,
    SubTroopDamageDown = 68,
	
    BuffEnd = 80,

    /// <summary>
    /// DebuffStart shares 81 with Immobility, and DebuffEnd and Count share 113 with
    /// SubSleepRateDown. A range check ending at DebuffEnd must be inclusive to reach the last
    /// member.
    /// </summary>
    DebuffStart = 81,
    Immobility = 81,
    Posion = 82,
    FireInjured = 83,
    AttackDown = 84,
    DefenseDown = 85,
    HpDown = 86,
    CriticalDown = 87,
    CriticalRestanceDown = 88, //抗暴击
    HitDown = 89,
    DodgeDown = 90,
    SpeedDown = 91,
    SkillCriticalRateDown = 92,
    SleepRateDown = 93,

    /// <summary>
    /// Debuff halo members sit 10 above their base form and Sub forms sit 20 above: AttackDown 84,
    /// AttackDownHalo 94, SubAttackDown 104.
    /// </summary>
    AttackDownHalo = 94,
    DefenseDownHalo = 95,
    HpDownHalo = 96,
    CriticalDownHalo = 97,
    CriticalRestanceDownHalo = 98, //抗暴击
    HitDownHalo = 99,
    DodgeDownHalo = 100,
    SpeedDownHalo = 101,
    SkillCriticalRateDownHalo = 102,
    SleepRateDownHalo = 103,

    SubAttackDown = 104,
    SubDefenseDown = 105,
    SubHpDown = 106,
    SubCriticalDown = 107,
    SubCriticalRestanceDown = 108, //抗暴击
    SubHitDown = 109,
    SubDodgeDown = 110,
    SubSpeedDown = 111,
    SubSkillCriticalRateDown = 112,
    SubSleepRateDown = 113,

    DebuffEnd = 113,
    Count = 113,
}
/// <summary>
/// 建筑指示器类型
/// </summary>
public enum BuildingIndicatorType : byte
{
    /// <summary>
    /// These values differ from BuildingTipActionType for the same names: CityWallRepair is 0 here
    /// and 3 there. The two types therefore do not convert by casting.
    /// </summary>
    CityWallRepair = 0,
    CityWallNoGarrison = 1,
    HospitalCure = 2,
    HospitalInjured = 3,
    TavernFreeRecruit = 4,
    Campaign = 5,
    Arena = 6,
    BlackMarket = 7,
    OnLineReward = 8,
    NoGetChest = 9,
    Build = 10,
    TreasureMarket = 11,//宝藏商店刷新
}
/// <summary>
/// 建筑状态
/// </summary>
public enum BuildingState : byte
{
    Locked = 0,
    Open = 1,
    Upgrading = 2,
    UpgradingAndHelping = 3,
    Count = 4,
}
/// <summary>
/// 建筑提示行为类型
/// </summary>
public enum BuildingTipActionType : byte
{
    /// <summary>
    /// 无动作
    /// </summary>
    None = 0,
    /// <summary>
    /// 加速
    /// </summary>
    Accelerate = 1,
    /// <summary>
    /// 采集
    /// </summary>
    Collect = 2,
    /// <summary>
    /// 修复城墙
    /// </summary>
    CityWallRepair = 3,
    /// <summary>
    /// 城墙驻防
    /// </summary>
    CityWallGarrison = 4,
    /// <summary>
    /// 治疗伤员
    /// </summary>
    HospitalCure = 5,
    /// <summary>
    /// 征召伤员
    /// </summary>
    HospitalInjured = 6,
    /// <summary>
    /// 免费招募英雄
    /// </summary>
    TavernFreeRecruit = 7,
    /// <summary>
    /// 市场免费购买商品
    /// </summary>
    MarketPlaceFreeBuyTimes = 8,
    /// <summary>
    /// 城墙无人驻防
    /// </summary>
    CityWallNoGarrison = 9,
    /// <summary>
    /// 有出征闲置的英雄
    /// </summary>
    Campaign = 10,
    /// <summary>
    /// 有免费次数
    /// </summary>
    Arena = 11,
    /// <summary>
    /// 黑市有免费公告
    /// </summary>
    BlackMarket = 12,
    /// <summary>
    /// 有闲置的宝箱
    /// </summary>
    NoGetChest = 13,
    /// <summary>
    /// 联盟帮助指示器
    /// </summary>
    AllianceHelp = 14,
    /// <summary>
    /// 建筑点击指示器
    /// </summary>
    Building = 15,
    /// <summary>
    /// 宝藏商店刷新指示器
    /// </summary>
    TreasureMarket = 16,
}
/// <summary>
/// 建筑物类型
/// </summary>
public enum BuildingType : byte
{
    //主宰之城
    Base = 0,
    Stronghold = 1,
    MarketPlace = 2,
    Arena = 3,
    CommunityCenter = 4,
    Inventory = 5,
    Hospital = 6,
    AdventureHall = 7,
    Academy = 8,
    AllianceHall = 9,
    Tavern = 10,
    Collection = 11,
    //看板
    Billboard = 12,
    //军事学院
    WarHall = 13,
    //征讨
    Campaign = 14,
    //城墙
    CityWall = 15,

    /// <summary>
    /// Barracks values 16 to 20 equal the BarracksType values of the same race, for example
    /// HumanBarracks 17 and BarracksType.Human 17, so a value converts between the two by casting.
    /// </summary>
    DragonBarracks = 16,
    HumanBarracks = 17,
    NecropolisBarracks = 18,
    LegendBarracks = 19,
    DevilBarracks = 20,

    //--资源矿井
    GoldMine1 = 21,
    GoldMine2 = 22,
    GoldMine3 = 23,

    WoodMine1 = 24,
    WoodMine2 = 25,
    WoodMine3 = 26,

    StoneMine1 = 27,
    StoneMine2 = 28,
    StoneMine3 = 29,

    IronMine1 = 30,
    IronMine2 = 31,
    IronMine3 = 32,

    CrystalMine1 = 33,
    CrystalMine2 = 34,
    CrystalMine3 = 35,

    MithrilMine1 = 36,
    MithrilMine2 = 37,
    MithrilMine3 = 38,
    /// <summary>
    /// Mines run in blocks of three per resource from 21 to 38, so Count is 39.
    /// </summary>
    Count,
}
/// <summary>
/// 聊天频道类型
/// </summary>
public enum Channel : byte	
{
    World = 1,
    Alliance = 2,
    player = 3,
    system = 4,
    broadcast = 5,
    /// <summary>
    /// World starts at 1, so Count is 6 and index 0 of a Count-sized array would hold no channel.
    /// </summary>
    Count,
}
/// <summary>
/// 宝箱状态类型
/// </summary>
public enum ChestState : byte
{
    Locked = 0,
    UnCollected = 1,
    Collected = 2,
    Count,
}
public enum CommentActionType  //评论操作类型
{
    /// <summary>
    /// Values start at 1, so a default value matches no member.
    /// </summary>
    MANIFESTO_ACTION_LIKE = 1,    //赞
    MANIFESTO_ACTION_UNLIKE = 2,  //取消赞
    MANIFESTO_ACTION_COMMENT = 3, //评论
    MANIFESTO_ACTION_CHANGE = 4,  //改变立场
}
/// <summary>
/// 组件类型
/// </summary>
public enum ComponentType : byte
{
    Base = 0,
    Entity,
    Animation,
    Socket,
    MoveControl,
    Skill,
    Buff,
    Ai,
    /// <summary>
    /// Mail is pinned at 10, leaving 8 and 9 unused, so Count is 20 although there are 18 members.
    /// </summary>
    Mail = 10,
    Chat,
    Mission,
    Inventory,
    Technology,
    Alliance,
    Arena,
    Task,
    Tavern,
    Activity,
    Count,
}
/// <summary>
/// 新手引导指示器指引种类
/// </summary>
public enum ConditionGuideType : byte
{
    /// <summary>
    /// 建筑升级
    /// </summary>
    BuildingLevelUp = 1,   
    /// <summary>
    /// 战斗失利
    /// </summary>
    BattleLose = 2,
    /// <summary>
    /// 战斗胜利
    /// </summary>
    BattleWin = 3,
    /// <summary>
    /// 去建造建筑 
    /// </summary>
    StartBuilding = 4,
}
/// <summary>
/// 条件类型
/// </summary>
public enum ConditionType : byte
{
    Base = 0,
    /// <summary>
    /// 界面显示
    /// </summary>
    UiIsShow = 1,
    /// <summary>
    /// 英雄等级
    /// </summary>
    HeroLevel = 2,
    /// <summary>
    /// 任务进度
    /// </summary>
    MissionProgress = 3,
    /// <summary>
    /// 技能装备
    /// </summary>
    SkillIsEquip = 4,
    /// <summary>
    /// 建筑等级
    /// </summary>
    BuildingLevel = 5,
    /// <summary>
    /// 建筑物状态
    /// </summary>
    BuildingState = 6,
    /// <summary>
    /// 部队装备
    /// </summary>
    TroopNum = 7,
    /// <summary>
    /// 城墙血量
    /// </summary>
    CityWallHp = 8,
    /// <summary>
    /// 是否可以使用勋章
    /// </summary>
    CanUseToken = 9,
    /// <summary>
    /// 是否可以使用医院
    /// </summary>
    CanUseHospital = 10,
    /// <summary>
    /// 英雄部队
    /// </summary>
    HeroTroopNum = 11,
    /// <summary>
    /// 英雄位置
    /// </summary>
    HeroPos = 12,
    /// <summary>
    /// 英雄出手回合
    /// </summary>
    HeroTurn = 13,
    /// <summary>
    /// 技能等级
    /// </summary>
    SkillLevel = 14,
    /// <summary>
    /// 战斗开始
    /// </summary>
    BattleStart = 15,
    /// <summary>
    /// 加载条件
    /// </summary>
    ElementLoad = 16,
    /// <summary>
    /// 武将选中
    /// </summary>
    HeroSelected = 17,
    //任务奖励
    TaskReward = 18,
    //月结商店
	MonthCard = 20,
	//七日狂欢
	SevenDay = 21,
    //医院
    HospitalNum = 22,
    //装备
    Equip = 23,
    /// <summary>
    /// 界面隐藏
    /// </summary>
    UiIsHide = 24,

    /// <summary>
    /// 阶段性任务是否已经领取
    /// </summary>
    PhaseTaskRewardIsCollected = 25,
    /// <summary>
    /// 阶段性任务没有章节奖励
    /// </summary>
    PhaseTaskNoChapterReward = 26,
    /// <summary>
    /// 阶段性任务有奖励
    /// </summary>
    HasPhaseTaskReward = 27,
    /// <summary>
    /// 阶段性章节有奖励
    /// </summary>
    HasPhaseChapterReward = 28,
}
/// <summary>
/// 下载类型
/// </summary>
public enum DownloadType : byte{
	Version=1,      //版本信息
	VersionCode=2,  //版本File map
	Zip=3,          //ZIP包
}
/// <summary>
/// Gizmos绘制类型
/// </summary>
public enum DrawGizmosType
{
    modelList,
    treeNode,
}
/// <summary>
/// 要塞驻防队列优先顺序
/// </summary>
public enum EGarrisonOrder : byte
{
    AllianceFirst = 0,      // 联盟优先
    SelfFirst = 1,          // 自己优先
    /// <summary>
    /// Count is 2. New orders go before it.
    /// </summary>
    Count,
}
/// <summary>
/// 节点状态
/// </summary>
public enum ENodeStatus : byte
{
    /// <summary>
    /// Loading is 0, so a default ENodeStatus reads as Loading.
    /// </summary>
    Loading,                                                                    // 加载中
    Visible,                                                                    // 可见, 可以交互
    Model,                                                                      // 模型加载完成
    Terrain,                                                                    // 地图加载完成
}
/// <summary>
/// 效果类型
/// </summary>
public static class EffectType
{
    /// <summary>
    /// 状态
    /// </summary>
    public const int State = 1;
	/// <summary>
	///被攻击者发动 反击
	/// </summary>
	public const int StrickBack = 2;
	/// <summary>
	/// These are int constants, not enum members, so they compare with int fields without a cast.
	/// Values 7 and 8 are unused.
	/// </summary>
	public const int ProbabilityAddition = 3;
    public const int DamageAddition = 4;
    public const int AttributeChange = 5;
	/// <summary>
	/// 分摊伤害
	/// </summary>
	public const int ShareDamage = 6;
    /// <summary>
    /// 免疫副作用
    /// </summary>
    public const int ImmuneDeBuff = 9;
    /// <summary>
    /// 光环
    /// </summary>
    public const int Halo = 10;
    /// <summary>
    /// 状态产生概率，攻击方产生
    /// </summary>
    public const int BuffCastRate = 11;

	/// <summary>
	/// 睡眠
	/// </summary>
	public const int Sleep = 101;
    /// <summary>
    /// 眩晕（昏睡）
    /// </summary>
    public const int Dizzy = 102;
    /// <summary>
    /// 僵直
    /// </summary>
	public const int Stiff = 103;
    /// <summary>
    /// 中毒
    /// </summary>
    public const int Poison = 401;
    /// <summary>
    /// 灼伤
    /// </summary>
    public const int Firing = 402;
}

public enum ElementGarrisonType : byte
{
    None = 0,                                                                   // 空的
    NPC_Troop,                                                                  // NPC可攻击的部队
    NPC_Hero,                                                                   // NPC可攻击的部队
    Alliance,                                                                   // 联盟
    EnemyPlayer,                                                                // 敌对玩家
    /// <summary>
    /// Mine is pinned at 5, its implicit value. A member inserted above it would also give
    /// EnemyPlayer 5.
    /// </summary>
    Mine = 5,                                                                     // 玩家资源矿（不驻防部队）
}
/// <summary>
/// 元素类型
/// </summary>
public enum ElementType : byte
{
    Base = 0,           // 基类
    Castle,             // 城堡
    Hero,               // 英雄
    /// <summary>
    /// Values 3 to 10 hold no member. Miracle is pinned at 11 and the members after it count up,
    /// Fort 12 through DragonMonster 26, so Count is 27.
    /// </summary>
    Miracle = 11,       //奇迹
    Fort,               // 要塞
    MagicWell = 13,     // 魔力之井
    Mine,               // 矿山
    Relic,              // 遗迹
    Town,               // 城镇
    Gypsy,              // 流浪汉
    Rift,               // 裂缝
    Resource,           // 资源元素
    TreasureChest,      // 宝箱
    MonsterTreasure,    // NPC部队 - 宝藏
    Prison,             // 监狱
    GamblingHouse,      // 赌博屋
    /// <summary>
    /// MagicHouse is pinned at 24, its implicit value. A member added between Miracle and it would
    /// also give GamblingHouse 24.
    /// </summary>
    MagicHouse = 24,        // 魔法屋
    Monster,            // 怪物 小将
    DragonMonster,
    Count,
}

public enum EquipmentPosition : byte
{
    Head = 0,
    Shoulders,
    Weapon,
    Chest,
    Hands,
    Legs,
    Feet,
    Waist,
    /// <summary>
    /// Count is 8, one per slot from Head 0 to Waist 7.
    /// </summary>
    Count,
}
/// <summary>
/// 收藏类型
/// </summary>
public enum FavoritesType : byte
{
    /// <summary>
    /// 全部类型
    /// </summary>
    All = 0,
    /// <summary>
    /// 友方类型
    /// </summary>
    Friend              ,
    /// <summary>
    /// 敌对类型
    /// </summary>
    Enemy               ,
    /// <summary>
    /// 点赞类型
    /// </summary>
    Like                ,
}
/// <summary>
/// 特效类型
/// </summary>
public enum FxType : byte
{
    /// <summary>
    /// 粒子
    /// </summary>
    Particle = 0,
    /// <summary>
    /// 伤害
    /// </summary>
    Damage,
    /// <summary>
    /// 拖尾
    /// </summary>
    Tail,
    /// <summary>
    /// 个数
    /// </summary>
    Count
}
/// <summary>
/// 游戏速度
/// </summary>
public enum GameSpeed
{
    /// <summary>
    /// Values are zero-based, so SpeedTwo is 1, not 2.
    /// </summary>
    SpeedOne = 0,
    SpeedTwo = 1,
    SpeedThree = 2,
}
/// <summary>
/// 指引进行指示跳转类型
/// </summary>
public enum GetItemGuideType : byte
{
    /// <summary>
    /// 水晶，书箱
    /// </summary>
    ExpCrystal = 1,
    /// <summary>
    /// 技能书
    /// </summary>
    Skill = 2,
    /// <summary>
    /// 勋章
    /// </summary>
    Token = 3,
    /// <summary>
    /// 装备
    /// </summary>
    Equipment = 4,
}
/// <summary>
/// 指引目标圈选种类
/// </summary>
public enum GuideCenterType : byte
{
    Round = 0,
    Square = 1,
}
/// <summary>
/// 新手操作指示类型
/// </summary>
public enum GuideInstuctType : byte
{
    Base = 0,
    /// <summary>
    /// 点击一次
    /// </summary>
    Click = 1,
    /// <summary>
    /// 点击不同位置直到目标包含的位置停止指示
    /// </summary>
    Finger = 2,
    /// <summary>
    /// 禁止点击
    /// </summary>
    Shield = 3,
    /// <summary>
    /// 文字提示
    /// </summary>
    Tips = 4,
    /// <summary>
    /// 摄像机移动到指定位置
    /// </summary>
    MoveCamera = 5,
    /// <summary>
    /// 假的武将
    /// </summary>
    AddFakeHero = 6,
    /// <summary>
    /// 假的城郊资源点
    /// </summary>
    AddFakeResource = 7,
    /// <summary>
    /// 假的宝箱
    /// </summary>
    AddFakeTreasureChest = 8,
    /// <summary>
    /// 假的怪
    /// </summary>
    AddFakeMonster = 9,
    /// <summary>
    /// 假的怪的战斗结果
    /// </summary>
    AddFakeReward = 10,
    /// <summary>
    /// 假的武将信息
    /// </summary>
    AddFakeHeroInfo = 11,

    Drop = 12,
    /// <summary>
    /// 指示箭头
    /// </summary>
    Arrow = 13,
    /// <summary>
    /// 跟随TILE
    /// </summary>
    FollowTile = 14,
    /// <summary>
    /// 设置点击路径
    /// </summary>
    SetPath = 15,
    /// <summary>
    /// 点击指定建筑
    /// </summary>
    SelectBuilding = 16,
    /// <summary>
    /// TILE上添加怪
    /// </summary>
    FindMonster = 17,
    /// <summary>
    /// Count is 18 because Base takes 0 and every value after it is consecutive.
    /// </summary>
    Count,
}
/// <summary>
/// 文字提示种类
/// </summary>
public enum GuideTipsType : byte
{
    //跟随TILE
    Left = 0,
    //固定UI位置
    Right = 1,
    //跟随屏幕居中
    Big = 2,
    Count,
}
/// <summary>
/// 英雄头像图标
/// </summary>
public enum HeroBalloonToolTips : byte
{
	//错误提示
	Error_AttackTips = 0,
	Error_ExchangeTroopTips = 1,
	Error_Teleport = 2,
	//警告提示
	Warning_Cannot_CollectResource = 3,
	Warning_Cannot_OpenTreasureChest = 4,
    Warning_AttackHero = 5,
}
/// <summary>
/// 英雄移动行为类型
/// </summary>
public enum HeroMoveActionType : byte
{
    /// <summary>
    /// None is 255, the byte maximum, and Move is 0, so default(HeroMoveActionType) is Move, not
    /// None. The rest count up from 0: LongMove 1, AttackMiracle 2.
    /// </summary>
    None = 255,
    Move = 0,
    LongMove,
    AttackMiracle,
    AttackFort,
    AttackMine,
    AttackPlayer,
    AttackHero,
    AttackMonster,
    AttackMonsterTreasure,
    CollectResource,
    OpenTreasureChest,
    VisitMaigcWell,
    AssistDefense,
    GarrisonMine,
    BackCastle,
    ExchangeTroops,
    GarrisonMiracle,
    GarrisonFort,
    GarrisonAlliance,
    CollectMine,
    AttackDragonMonster,
    DelareWar,
}
/// <summary>
/// 英雄状态
/// </summary>
public enum HeroState
{
    /// <summary>
    /// InCastle is 0, so a default HeroState reads as InCastle.
    /// </summary>
    InCastle = 0,
    Garrison,
    Injured,
    /// <summary>
    /// 在城堡外的普通状态
    /// </summary>
    OutCastle,
    /// <summary>
    /// 占领矿点
    /// </summary>
    OccupyingMine,

    OccupyingFort,
    OccupyingMiracle,
    /// <summary>
    /// 援助
    /// </summary>
    Assistance,
}
/// <summary>
/// 更新状态
/// </summary>
public enum HotfixType : byte
{
	UnpackOrigin=0,	//解压资源
	VersionUpdateStart=1,//开始版本更新检测
	VersionUpdating=2,   //版本更新中
	VersionUpdateEnd=3,  //版本更新结束
	Restart=4,           //应用在线重启
}
/// <summary>
/// 物品特效
/// </summary>
public enum ItemSpecial : byte
{
    /// <summary>
    /// 增加MP
    /// </summary>
    ADD_MP = 20,
    /// <summary>
    /// 返回主城
    /// </summary>
    HERO_BACK = 21,
    /// <summary>
    /// 增加移动力
    /// </summary>
    ADD_MOVEMENT = 22,
}
/// <summary>
/// 物品状态
/// </summary>
public enum ItemState : byte
{
    ITEM_NEW = 0,
    ITEM_EQUIP = 1,
}
