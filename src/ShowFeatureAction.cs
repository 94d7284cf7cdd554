/*
 * Displays a troop's default skill name over it and then holds for 0.5 seconds of polled frame
 * time. A shooter that is not a troop shows nothing but still waits.
 */
using System;
using UnityEngine;

public class ShowFeatureAction : ActionBase
{
	uint shooterId = 0;
	
	CharacterActor shooter = null;
	float lastTime = 0.5f;
	
    public ShowFeatureAction(string Param)
        : base(Param)
    {
    }

    public void SetParameters(uint ShoortID)
    {
        shooterId = ShoortID;
    }

    protected override void Reset()
	{
		shooter = null;
		lastTime = 0.5f;
	}
	
    public override void DoAction()
    {
        Reset();

        shooter = BattleManager.GetCharacter(shooterId);

        if (shooter != null && shooter.Type == (byte)eCharacterActorType.Troop)
        {
        	TroopActor troop = shooter as TroopActor;
			Affect.DisplayFeature(shooter, troop.troopDataSet.DefaultSkillName, 2.0f, 0.0f);
		}
    }

    public override bool IsDone()
    {
        // A shooter not found by ID ends the action at once.
        if (shooter == null)
        {
            return true;
        }

		lastTime -= Time.deltaTime;

		if (lastTime <= 0.0f)
		{
			return true;
		}
        
        return false;
    }
}
