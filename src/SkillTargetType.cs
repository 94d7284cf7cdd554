//技能目标类型
public enum SkillTargetType : byte
{
    /// <summary>
    /// Values 0 to 16 are implicit, so inserting a member shifts every later target.
    /// </summary>
    AllEnemy = 0,                //所有地方单位
    RandomEnemy,                 //随机一个地方单位
    OneEnemy,                    //单一敌人
    AllOurTeam,                  //我方所有单位
    MinDistanceEnemyAround,      //周围最近的敌人
    MinDistanceEnemy,            //最近的敌人
    OwnerSelf,                   //施法者本身
    ManualTarget,                //手动选取目标
    FrontTargets,                //选取正面的3排6个目标
    ThroughTargets,              //贯穿整个战场八个方向靠前的单位
    EnemyAroundSelfOne,          //施法者周围的一个敌人
    AllyHero,                    //自己的英雄
    RivalHero,                   //对方的英雄
    MostInjuredEnemy,            //血量最少的
    MostInjuredEnemyAround,      //血量最少的周围的单位
    ImmobileEnemy,               //前面行动力为 0 的地方单位
    MostInjuredAlly,             //血量最少的的友方单位

    /// <summary>
    /// MostInjuredAlly is implicitly 16. Targets appended after it take 17, 18 and 19, and a fourth
    /// would reach 20 and collide with All.
    /// </summary>
    All=20,                        //所有
}
