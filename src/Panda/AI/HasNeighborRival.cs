/*
 * AI condition that asks TargetSelector whether the actor has a neighbour from the other team; 1 -
 * TeamID maps team 0 to 1 and team 1 to 0.
 */
using UnityEngine;


namespace Panda.AI
{
    public class HasNeighborRival : ConditionNode
    {
        public HasNeighborRival() : base() { }

        public override bool Process(ActorBase Actor)
        {
            CharacterActor actor = Actor as CharacterActor;

            return TargetSelector.HasNeighbor(actor, 1 - actor.TeamID);
        }
    }
}
