/*
 * AI node that queues a MoveToAction to the cache's targetTileId when that tile is valid, such as
 * one chosen by PushMoveToRivalAction; it succeeds either way.
 */
using UnityEngine;

namespace Panda.AI
{
    public class PushMoveToTargetTileAction : ActionNode
    {
        public PushMoveToTargetTileAction() : base() { }

        public override bool Process(ActorBase Actor)
        {
            BehaviorTreeStateCache cache = Actor.GetActorComponent<AiComponent>().AiStateCache;

            if (!cache.targetTileId.IsInvalid())
            {
                MoveToAction action = new MoveToAction(string.Empty);
                action.SetParameters(cache.targetTileId, Actor.ID);
                cache.PushAction(action);
            }

            return true;
        }
    }
}
