using UnityEngine;
/// <summary>
/// 英雄属性
/// </summary>
public enum PropertyType : ushort
{
    /// <summary>
    /// 生命值
    /// </summary>
    Hp = 0,

    /// <summary>
    /// 魔法值
    /// </summary>
    Mp = 1,

    /// <summary>
    /// 数量
    /// </summary>
    Number = 2,

    /// <summary>
    /// 攻击力
    /// </summary>
    Attack = 3,

    /// <summary>
    /// 防御力
    /// </summary>
    Defense = 4,

    /// <summary>
    /// 暴击
    /// </summary>
    Critical = 8,

    /// <summary>
    /// 免暴
    /// </summary>
    CriticalResistance = 9,

    /// <summary>
    /// 命中
    /// </summary>
    Hit = 10,

    /// <summary>
    /// 回避
    /// </summary>
    Dodge = 11,

    /// <summary>
    /// 统帅力是上阵必须条件
    /// </summary>
    Leadership = 5,
    /// <summary>
    /// This is an alias of Leadership, since both are 5. ToString on 5 may give either name, and a
    /// switch cannot list both as cases.
    /// </summary>
    LeadershipRequired = 5,

    /// <summary>
    /// 速度
    /// </summary>
    Speed = 6,

    /// <summary>
    /// 射程
    /// </summary>
    Movement = 7,

    /// <summary>
    /// Addition codes run 12 to 18 and are not a fixed offset from their base stat: Hp 0 maps to
    /// 12, Critical 8 to 15.
    /// </summary>
    HPAddition = 12,
    AttackAddition=13,
    DefenseAddition=14,
    
    CriticalAddition=15,               
    CriticalResistanceAddition=16,   
    HitAddition=17,                    
    DodgeAddition=18,                  
                
    /// <summary>
    /// 当前血量, 无需存储, 显示用
    /// </summary>
    CurrentHp = 19,

    /// <summary>
    /// 当前魔法值, 无需存储, 显示用
    /// </summary>
    CurrentMp = 20,

    /// <summary>
    /// 名字
    /// </summary>
    Name = 40,

}
