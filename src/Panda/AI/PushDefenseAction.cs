/*
 * AI node that queues a DefenseAction for the actor on its AI cache and always succeeds. It sets
 * SET_AI_DEFENSE at once, so the flag is visible before the queued action runs.
 */
using UnityEngine;

namespace Panda.AI
{
    public class PushDefenseAction : ActionNode
    {
        public PushDefenseAction() : base() { }

        public override bool Process(ActorBase Actor)
        {
            BehaviorTreeStateCache cache = Actor.GetActorComponent<AiComponent>().AiStateCache;

            DefenseAction action = new DefenseAction(string.Empty);
            action.SetParameters(Actor.ID);
            cache.PushAction(action);

            Actor.StateFlag = Utility.BitSet(Actor.StateFlag, (byte)eActorStateType.SET_AI_DEFENSE);

            return true;
        }
    }
}
