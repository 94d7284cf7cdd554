/*
 * AI node that always queues a MoveBackAction for the actor and succeeds; the BACK_AI_MOVE flag
 * decides whether it moves when the action runs.
 */
using UnityEngine;

namespace Panda.AI
{
	public class PushMoveBackAction : ActionNode
    {
        public PushMoveBackAction()
            : base()
        {
        }

        public override bool Process(ActorBase Actor)
        {
            MoveBackAction action = new MoveBackAction(string.Empty);
            action.SetParameters(Actor.ID);
            BehaviorTreeStateCache cache = Actor.GetActorComponent<AiComponent>().AiStateCache;
            cache.PushAction(action);

            return true;
        }
    }
}
