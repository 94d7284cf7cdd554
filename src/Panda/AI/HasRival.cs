/*
 * AI condition that holds when the actor's AI state cache currently names a rival.
 */
using UnityEngine;


namespace Panda.AI
{
    public class HasRival : ConditionNode
    {
        public HasRival() : base() { }

        public override bool Process(ActorBase Actor)
        {
            BehaviorTreeStateCache cache = Actor.GetActorComponent<AiComponent>().AiStateCache;

            return cache.rival != null;
        }
    }
}
