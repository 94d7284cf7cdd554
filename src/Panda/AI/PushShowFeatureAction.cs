/*
 * AI node that always queues a ShowFeatureAction for the actor on its AI cache and succeeds; the
 * feature text shows only if the actor is a troop when the action runs.
 */
using UnityEngine;

namespace Panda.AI
{
	public class PushShowFeatureAction : ActionNode
    {
        public PushShowFeatureAction()
            : base()
        {
        }

        public override bool Process(ActorBase Actor)
        {
            BehaviorTreeStateCache cache = Actor.GetActorComponent<AiComponent>().AiStateCache;

            ShowFeatureAction action = new ShowFeatureAction(string.Empty);
            action.SetParameters(Actor.ID);
            cache.PushAction(action);

            return true;
        }
    }
}
