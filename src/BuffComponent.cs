using System.Collections.Generic;
using Panda.TableDB;

/// <summary>
/// A buff on a character: its row and the rounds it has left.
/// </summary>
public class BuffBase
{
    public int DataID;
    public BuffDB DataSet;
    public int RemainRound;
}

/// <summary>
/// The buffs on a character. A round of the character passes in UpdateRound: damage over time
/// hurts and each buff's rounds count down; a buff lasts through the round its count reaches 0.
/// </summary>
public class BuffComponent : ActorComponent
{
    private readonly List<BuffBase> buffs = new List<BuffBase>();

    public BuffComponent(ActorBase Owner)
        : base(Owner)
    {
    }

    public void AddBuff(int BuffID)
    {
        BuffDB Data = TableDB<BuffDB>.Table[BuffID];
        buffs.Add(new BuffBase { DataID = BuffID, DataSet = Data, RemainRound = Data.round });
    }

    public void UpdateRound()
    {
        buffs.RemoveAll(Buff => Buff.RemainRound <= 0);
        CharacterActor Character = (CharacterActor)Owner;
        foreach (BuffBase Buff in buffs)
        {
            if (Buff.DataSet.effectType == EffectType.Poison || Buff.DataSet.effectType == EffectType.Firing)
            {
                Character.CurHp = System.Math.Max(0, Character.CurHp - Buff.DataSet.value);
            }
            --Buff.RemainRound;
        }
    }

    /// <summary>
    /// True while a Sleep, Dizzy or Stiff buff lasts.
    /// </summary>
    public bool IsImmobile
    {
        get
        {
            return buffs.Exists(Buff => Buff.DataSet.effectType == EffectType.Sleep
                || Buff.DataSet.effectType == EffectType.Dizzy
                || Buff.DataSet.effectType == EffectType.Stiff);
        }
    }

    public bool HasBuff(int ID)
    {
        return buffs.Exists(Buff => Buff.DataID == ID);
    }

    public bool HasDeBuff()
    {
        return buffs.Exists(Buff => Buff.DataSet.affectType == AffectType.DeBuff);
    }

    /// <summary>
    /// True while a buff keeps the character's victims from striking back.
    /// </summary>
    public bool IsDisableStrickBackExist()
    {
        return buffs.Exists(Buff => Buff.DataSet.group == BuffGroup.DisableStrickBack);
    }
}
