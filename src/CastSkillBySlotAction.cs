/*
 * Makes one character cast the skill in a given slot at an optional victim and reports done once
 * that skill has finished. It mirrors CastSkillAction but casts by slot and does not wait for
 * flyers. CastSkillByPriorAction queues it when a slot's condition passes.
 */
using UnityEngine;

using Panda;

public class CastSkillBySlotAction : ActionBase
{
    int slot = 0;
    uint shooterId = 0;
    uint victimId = 0;

    CharacterActor shooter = null;
    CharacterActor victim = null;
    SkillComponent skillComponent = null;

    public CastSkillBySlotAction(string Param)
        : base(Param)
    {
    }

    public void SetParameters(int Slot, uint ShoortID, uint VictimID)
    {
        slot = Slot;
        shooterId = ShoortID;
        victimId = VictimID;
    }

    protected override void Reset()
    {
        shooter = null;
        victim = null;
        skillComponent = null;
    }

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

            // Returns before skillComponent is set, so IsDone reports done at once.
            if (victim != null && victim.IsDead)
            {
                return;
            }

			skillComponent = shooter.GetActorComponent<SkillComponent>();

            // A still-running current skill blocks the cast, and IsDone then waits on that skill.
            if (skillComponent.CurrentSkill == null || skillComponent.CurrentSkill.IsFinished)
            {
                if (victim != null)
                {
                    skillComponent.Targets.Clear();
                    skillComponent.Targets.Add(victim);

                    skillComponent.TargetTileID = victim.CurrentTile;
                }

				skillComponent.CastSkillBySlot(slot);
            }
        }
    }

    /// <summary>
    /// Done when the shooter is gone or dead, nothing was attempted, or the current skill is
    /// finished and not paused.
    /// </summary>
    public override bool IsDone()
    {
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
