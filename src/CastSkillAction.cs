/*
 * Makes one character cast a skill on an optional victim, both looked up by ID when the action
 * starts. It reports done once that skill has finished and no flyer is in flight. SetParameters
 * must be called before DoAction. DoAction resets its looked-up references each time, so an
 * instance can be rerun.
 */
using UnityEngine;

using Panda;

public class CastSkillAction : ActionBase
{
    int skillId = 0;
    uint shooterId = 0;
    uint victimId = 0;

    CharacterActor shooter = null;
    CharacterActor victim = null;
    SkillComponent skillComponent = null;

    public CastSkillAction(string Param)
        : base(Param)
    {
    }

    public void SetParameters(int SkillID, uint ShoortID, uint VictimID)
    {
        skillId = SkillID;
        shooterId = ShoortID;
        victimId = VictimID;
    }

    protected override void Reset()
    {
        shooter = null;
        victim = null;
        skillComponent = null;
    }

    /// <summary>
    /// If the shooter's current skill is still running, no new cast happens but skillComponent is
    /// kept, so IsDone waits for that running skill instead.
    /// </summary>
    public override void DoAction()
    {
        Reset();

        shooter = BattleManager.GetCharacter(shooterId);

        // 发起方死亡, 或者晕眩中的, 不放技能
        if (shooter != null && !shooter.IsDead && !shooter.IsImmobility)
        {
            if (victimId != 0)
            {
                victim = BattleManager.GetCharacter(victimId);
            }

            // Clearing shooter makes IsDone report done without casting.
            if (victim != null && victim.IsDead)
            {
                shooter = null;
                return;
            }

			skillComponent = shooter.GetActorComponent<SkillComponent>();

            if (skillComponent.CurrentSkill == null || skillComponent.CurrentSkill.IsFinished)
            {
                if (victim != null)
                {
                    skillComponent.Targets.Clear();
                    skillComponent.Targets.Add(victim);

                    skillComponent.TargetTileID = victim.CurrentTile;
                }

                // Skill ID -1 means the default skill: targets are selected by its target type
                // before CastSkill runs.
                if (skillId == -1 && skillComponent.DefaultSkill != null)
                {
                    skillComponent.SelectTarget(skillComponent.DefaultSkill.TargetType);
                }

                skillComponent.CastSkill(skillId);
            }
        }
    }

    public override bool IsDone()
    {
        // 当有飞行特效存在的时候, 下一个action不进行
        if (FlyerManager.Instance.HasFlyer())
        {
            return false;
        }

        if (shooter == null || shooter.IsDead || skillComponent == null)
        {
            return true;
        }

        if (skillComponent.CurrentSkill == null)
        {
            return true;
        }

        // 当技能释放结束的时候.
        if (skillComponent.CurrentSkill.IsFinished && !skillComponent.CurrentSkill.IsPaused)
        {
            return true;
        }

        return false;
    }
}
