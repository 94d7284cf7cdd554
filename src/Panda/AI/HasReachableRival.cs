/*
 * AI condition that holds when some living enemy is already adjacent or has a free neighbouring
 * tile the actor can path to.
 */
using UnityEngine;

namespace Panda.AI
{
    public class HasReachableRival : ConditionNode
    {
        public HasReachableRival() : base() { }

		public override bool Process(ActorBase Actor)
        {
            CharacterActor actor = Actor as CharacterActor;
            MoveControlComponent moveControl = Actor.GetActorComponent<MoveControlComponent>();

			foreach (CharacterActor actorEnemy in BattleManager.Teams[1-actor.TeamID].Characters)
			{
				if (actorEnemy == null || actorEnemy.IsDead)
				{
					continue;
				}

                if (TileID.Distance(actor.CurrentTile, actorEnemy.CurrentTile) == 1)
                {
                    return true;
                }

				// Checks the enemy's six neighbours. A tile missing from TileManager or held by a
				// living actor is skipped, while one held by a dead actor still counts as free.
				for (int i = 0; i < 6; ++i)
				{
                    TileID tileId = actorEnemy.CurrentTile.Neighbor(i);
                    TileBase tile = TileManager.Instance.GetTile(tileId);

                    if (tile == null)
                    {
                        continue;
                    }

					if (tile.ActorOnTile != null && !tile.ActorOnTile.IsDead)
					{
						continue;
					}

					if (moveControl.HasPath(tileId.X, tileId.Z))
					{
						return true;
					}
				}
			}

			return false;
        }
    }
}
