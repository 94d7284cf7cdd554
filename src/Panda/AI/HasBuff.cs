/*
 * AI condition that holds when the actor has a BuffComponent carrying the buff whose ID was given
 * at construction; an actor without the component fails.
 */
using UnityEngine;

namespace Panda.AI
{
    public class HasBuff : ConditionNode
    {
        int id = 0;

        public HasBuff(int ID) : base() 
        {
            id = ID;
        }

        public override bool Process(ActorBase Actor)
        {
            BuffComponent buffComponent = Actor.GetActorComponent<BuffComponent>();

            return buffComponent != null && buffComponent.HasBuff(id);
        }
    }
}
