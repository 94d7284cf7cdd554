/*
 * Moves a character to a given tile and reports done once it stops moving. Before moving, it
 * records the actor's current tile as startTileId in its AI cache, the tile MoveBackAction later
 * returns to.
 */
using UnityEngine;

/// <summary>
/// 移动到指定位置的动作
/// </summary>
public class MoveToAction : ActionBase
{
    TileID destTileId;
    uint actorId = 0;

    CharacterActor actor = null;
    MoveControlComponent moveComponent = null;

    public MoveToAction(string Param)
        : base(Param)
    {
    }

    public void SetParameters(TileID DestTileID, uint ActorID)
    {
        destTileId = DestTileID;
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

        if (actor != null && !actor.IsMoving)
        {
            moveComponent = actor.GetActorComponent<MoveControlComponent>();

            // Skipped when OUT_AI_MOVE is set or the actor already stands on the destination; the
            // action then finishes on its first IsDone check because the actor is not moving.
            if (!Utility.BitCheck(actor.StateFlag, (byte)eActorStateType.OUT_AI_MOVE) && actor.CurrentTile != destTileId)
            {
                if (GameWorld.Mission.IsLocal)
                {
                    moveComponent.ShowPath(destTileId);
                }

				BehaviorTreeStateCache cache = actor.GetActorComponent<AiComponent>().AiStateCache;
				// Recorded only when a move actually starts, so an earlier start tile survives a
				// skipped move.
				cache.startTileId = actor.CurrentTile;

                moveComponent.StartPath(destTileId);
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
