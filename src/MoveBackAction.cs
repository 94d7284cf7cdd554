/*
 * Walks a character back to the startTileId recorded in its AI state cache, which MoveToAction
 * stores before each move. It moves only when the BACK_AI_MOVE flag is set, and it reports done
 * once the actor stops moving.
 */
using UnityEngine;

public class MoveBackAction : ActionBase
{
    uint actorId = 0;

    CharacterActor actor = null;
    MoveControlComponent moveComponent = null;

    public MoveBackAction(string Param)
        : base(Param)
    {
    }

    public void SetParameters(uint ActorID)
    {
        actorId = ActorID;
    }

    protected override void Reset()
    {
        actor = null;
        moveComponent = null;
    }

    public override void DoAction()
    {
        Reset();

        actor = BattleManager.GetCharacter(actorId);

        // An actor already moving is left alone, and since moveComponent stays null, the action is
        // done at once.
        if (actor != null && !actor.IsMoving)
        {
            moveComponent = actor.GetActorComponent<MoveControlComponent>();

            if (Utility.BitCheck(actor.StateFlag, (byte)eActorStateType.BACK_AI_MOVE))
            {
                BehaviorTreeStateCache cache = actor.GetActorComponent<AiComponent>().AiStateCache;
                TileID backTile = cache.startTileId;

                // The path is displayed only for a local mission, but the move always starts.
                if (GameWorld.Mission.IsLocal)
                {
                    moveComponent.ShowPath(backTile);
                }

                moveComponent.StartPath(backTile);
            }
        }
    }

    public override bool IsDone()
    {
        if (actor == null || moveComponent == null)
        {
            return true;
        }

        if (!actor.IsMoving)
        {
            return true;
        }

        return false;
    }
}
