/*
 * AI condition that defers to the actor's AI state cache to report whether it is in an action.
 */
using UnityEngine;


namespace Panda.AI
{
	public class IsInAction : ConditionNode
	{
		public IsInAction() : base() { }

        public override bool Process(ActorBase Actor)
        {
            BehaviorTreeStateCache cache = Actor.GetActorComponent<AiComponent>().AiStateCache;

            return cache.IsInAction();
        }
    }
}
