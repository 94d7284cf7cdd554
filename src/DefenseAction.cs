/*
 * Puts a character into its defend state, sets SET_AI_DEFENSE on it, and then holds the queue for
 * 0.5 seconds of frame time.
 */
using UnityEngine;

public class DefenseAction : ActionBase
{
	uint shooterId = 0;
	
	float lastTime = 0.5f;
	
    public DefenseAction(string Param)
        : base(Param)
    {
    }

    public void SetParameters(uint ShooterID)
    {
        shooterId = ShooterID;
		lastTime = 0.5f;
    }

    public override void DoAction()
    {
        Reset();

        CharacterActor shooter = BattleManager.GetCharacter(shooterId);

        if (shooter != null && !shooter.IsDead && !shooter.IsImmobility)
        {
            shooter.Defend();
			shooter.StateFlag = Utility.BitSet(shooter.StateFlag, (byte)eActorStateType.SET_AI_DEFENSE);
        }
    }

	/// <summary>
	/// Counts down by Time.deltaTime per call, so time passes only as IsDone is polled; lastTime is
	/// restored by SetParameters, not by DoAction.
	/// </summary>
	public override bool IsDone()
	{
		lastTime -= Time.deltaTime;
		
		if (lastTime <= 0.0f)
		{
			return true;
		}
		
		return false;
	}
}
