/*
 * Decides which skill a character uses on its victim and runs the resulting steps as one composite
 * action. DoAction picks the first of slots 0 to 3 whose condition passes and queues a single slot
 * cast. If none passes, it queues the default-skill cast with a victim strike-back before or after
 * it. IsDone then feeds that private queue one sub-action at a time, starting the next only when
 * the previous reports done. The strike-back checks write a counter and a set in the victim's AI
 * state cache, and these bound later strike-backs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

using Panda;

public class CastSkillByPriorAction : ActionBase
{
    uint shooterId = 0;
    uint victimId = 0;

    CharacterActor shooter = null;
    CharacterActor victim = null;

	ActionBase currentAction = null;
	Queue<ActionBase> actionQueue = null;

	public CastSkillByPriorAction(string Param)
        : base(Param)
    {
    }

    public void SetParameters(uint ShoortID, uint VictimID)
    {
        shooterId = ShoortID;
        victimId = VictimID;
    }

    protected override void Reset()
    {
        shooter = null;
        victim = null;
		currentAction = null;
		actionQueue = null;
    }

	/// <summary>
	/// Queues a strike-back that runs before the default attack, only for a living, mobile victim
	/// whose SET_AI_STRIKEBACK flag is set. The victim must be one tile from where the shooter is
	/// heading (targetTileId) or from where it stands now. The shooter must lack a
	/// strike-back-disabling buff, and the victim's counter must be under its StrikeBackCount.
	/// </summary>
	void CheckFirstStrikeBack(CharacterActor Shooter, CharacterActor Victim)
	{
		// 攻击前反击的前提.
		if (Victim == null || Victim.IsDead || Victim.IsImmobility
			|| !Utility.BitCheck(Victim.StateFlag, (byte)eActorStateType.SET_AI_STRIKEBACK))
		{
			return;
		}

		BehaviorTreeStateCache shooterCache = Shooter.GetActorComponent<AiComponent>().AiStateCache;

		if (TileID.Distance(Victim.CurrentTile, shooterCache.targetTileId) != 1 
			&& TileID.Distance(Shooter.CurrentTile, Victim.CurrentTile) != 1)
		{
			return;
		}

		// 反击无效.
		BuffComponent buffComponent = Shooter.GetActorComponent<BuffComponent>();
		if (buffComponent.IsDisableStrickBackExist())
		{
			return;
		}

		BehaviorTreeStateCache cache = Victim.GetActorComponent<AiComponent>().AiStateCache;
		if (cache.currentStrickCount >= Victim.StrikeBackCount)
		{
			return;
		}

		// The victim's own ID goes into its own StrikeBackMap, so once added it blocks further
		// strike-backs while it stays there.
		if (cache.StrikeBackMap.Contains(Victim.ID))
		{
			return;
		}

		cache.currentStrickCount++;
		cache.StrikeBackMap.Add(Victim.ID);

		// Roles swap: the victim becomes the attacker and the original shooter its target.
		StrikeBackAction action = new StrikeBackAction(string.Empty);
        action.SetParameters(Victim.ID, Shooter.ID, LanguageConstant.FEATURES_XUNJIEFANJI);

		actionQueue.Enqueue(action);
	}

	/// <summary>
	/// Same checks as CheckFirstStrikeBack with the flag test inverted, so for one victim state at
	/// most one of the two can queue. This one runs after the default attack and carries the plain
	/// strike-back label.
	/// </summary>
	void CheckStrikeBack(CharacterActor Shooter, CharacterActor Victim)
	{
		// 攻击后反击的前提.
		if (Victim == null || Victim.IsDead || Victim.IsImmobility
			|| Utility.BitCheck(Victim.StateFlag, (byte)eActorStateType.SET_AI_STRIKEBACK))
		{
			return;
		}

		BehaviorTreeStateCache shooterCache = Shooter.GetActorComponent<AiComponent>().AiStateCache;

		if (TileID.Distance(Victim.CurrentTile, shooterCache.targetTileId) != 1 
			&& TileID.Distance(Shooter.CurrentTile, Victim.CurrentTile) != 1)
		{
			return;
		}

		// 反击无效.
		BuffComponent buffComponent = Shooter.GetActorComponent<BuffComponent>();
		if (buffComponent.IsDisableStrickBackExist())
		{
			return;
		}

		BehaviorTreeStateCache cache = Victim.GetActorComponent<AiComponent>().AiStateCache;
		if (cache.currentStrickCount >= Victim.StrikeBackCount)
		{
			return;
		}

		if (cache.StrikeBackMap.Contains(Victim.ID))
		{
			return;
		}

		cache.currentStrickCount++;
		cache.StrikeBackMap.Add(Victim.ID);

		StrikeBackAction action = new StrikeBackAction(string.Empty);
        action.SetParameters(Victim.ID, Shooter.ID, LanguageConstant.FEATURES_FANJI);

		actionQueue.Enqueue(action);
	}

    /// <summary>
    /// Without a valid shooter, or while its current skill is unfinished, nothing is queued and
    /// IsDone reports done on its first call.
    /// </summary>
    public override void DoAction()
    {
		Reset();

		actionQueue = new Queue<ActionBase>();

        shooter = BattleManager.GetCharacter(shooterId);

        // 发起方死亡, 或者晕眩中的, 不放技能
        if (shooter != null && !shooter.IsDead && !shooter.IsImmobility)
        {
            if (victimId != 0)
            {
                victim = BattleManager.GetCharacter(victimId);
            }

			SkillComponent skillComponent = shooter.GetActorComponent<SkillComponent>();

            if (skillComponent.CurrentSkill == null || skillComponent.CurrentSkill.IsFinished)
            {
                if (victim != null)
                {
					skillComponent.Targets.Clear();
					skillComponent.Targets.Add(victim);
					
					skillComponent.TargetTileID = victim.CurrentTile;
                }

				// Slots are tried in order 0 to 3. Example: slot 0 fails and slot 1 passes, so
				// only a slot-1 cast is queued and no strike-back is checked.
				if (skillComponent.CheckConditionBySlot(0, false))
				{
					CastSkillBySlotAction action = new CastSkillBySlotAction(string.Empty);
					action.SetParameters(0, shooter.ID, victim != null ? victim.ID : 0);

					actionQueue.Enqueue(action);
				}
				else if (skillComponent.CheckConditionBySlot(1, false))
				{
					CastSkillBySlotAction action = new CastSkillBySlotAction(string.Empty);
					action.SetParameters(1, shooter.ID, victim != null ? victim.ID : 0);

					actionQueue.Enqueue(action);
				}
				else if (skillComponent.CheckConditionBySlot(2, false))
				{
					CastSkillBySlotAction action = new CastSkillBySlotAction(string.Empty);
					action.SetParameters(2, shooter.ID, victim != null ? victim.ID : 0);

					actionQueue.Enqueue(action);
				}
				else if (skillComponent.CheckConditionBySlot(3, false))
				{
					CastSkillBySlotAction action = new CastSkillBySlotAction(string.Empty);
					action.SetParameters(3, shooter.ID, victim != null ? victim.ID : 0);
					
					actionQueue.Enqueue(action);
				}
				else
				{
					// Resulting queue order is pre-attack strike-back, default cast with skill -1,
					// post-attack strike-back.
					CheckFirstStrikeBack(shooter, victim);

					CastSkillAction action = new CastSkillAction(string.Empty);
					action.SetParameters(-1, shooter.ID, victim != null ? victim.ID : 0);
					
					actionQueue.Enqueue(action);

					CheckStrikeBack(shooter, victim);
				}
            }
        }
    }

    /// <summary>
    /// Has side effects: a call that finds the current sub-action done dequeues and starts the next
    /// one and returns false. The final true therefore comes one call after the last sub-action
    /// finishes. DoAction must run first, since actionQueue is null until then.
    /// </summary>
    public override bool IsDone()
    {
        if (currentAction != null && !currentAction.IsDone())
        {
            return false;
        }

        if (actionQueue.Count == 0)
        {
            return true;
        }

        currentAction = actionQueue.Dequeue();

        if (currentAction != null)
        {
            currentAction.DoAction();
            return false;
        }
        
        return true;
    }
}
