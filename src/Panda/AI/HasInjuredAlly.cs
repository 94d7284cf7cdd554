/*
 * AI conditions over the actor's own team, which includes the actor itself. One holds when any
 * living hero or troop is below full health, the other when any living member has a debuff. Both
 * cast the actor to CharacterActor and use its TeamID to index BattleManager.Teams.
 */
namespace Panda.AI
{
    public class HasInjuredAlly : ConditionNode
    {
        public HasInjuredAlly() : base() { }

        public override bool Process(ActorBase Actor)
        {
            CharacterActor actor = Actor as CharacterActor;

            bool flag = false;
            foreach (CharacterActor actorAlly in BattleManager.Teams[actor.TeamID].Characters)
            {
                if (actorAlly.IsDead)
                {
                    continue;
                }

                // Troops from NecropolisBarracks never count as injured, and actor types other
                // than troop and hero are ignored. Example: a hero at 80 of 80 and a
                // NecropolisBarracks troop at 50 of 100 give false.
                if (actorAlly.Type == (byte)eCharacterActorType.Troop)
                {
                    TroopActor actorTroop = actorAlly as TroopActor;
                    if (actorTroop.troopDataSet.type != BuildingType.NecropolisBarracks && actorTroop.CurHp < actorTroop.Hp)
                    {
                        flag = true;
                        break;
                    }
                }
                else if (actorAlly.Type == (byte)eCharacterActorType.Hero)
                {
                    if (actorAlly.CurHp < actorAlly.Hp)
                    {
                        flag = true;
                        break;
                    }
                }
            }

            return flag;
        }
    }

    public class HasDebuffingAlly : ConditionNode
    {
        public HasDebuffingAlly() : base() { }

        /// <summary>
        /// Stops at the first living teammate with a debuff.
        /// </summary>
        public override bool Process(ActorBase Actor)
        {
            CharacterActor actor = Actor as CharacterActor;
            foreach (CharacterActor ally in BattleManager.Teams[actor.TeamID].Characters)
            {
                if (ally.IsDead)
                {
                    continue;
                }
                
                if (ally.GetActorComponent<BuffComponent>().HasDeBuff())
                {
                    return true;
                }
            }

            return false;
        }
    }
}
