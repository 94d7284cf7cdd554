/*
 * AI node that acts when the cached rival is more than one tile away. It picks a free, reachable
 * tile next to the rival, stores it as the cache's targetTileId and queues a MoveToAction there.
 * It returns true even when no tile qualifies and nothing is queued. The stored targetTileId is
 * read by PushMoveToTargetTileAction and by the strike-back checks in CastSkillByPriorAction.
 */
using UnityEngine;

namespace Panda.AI
{
    public class PushMoveToRivalAction : ActionNode
    {
        public PushMoveToRivalAction() : base() { }

        public override bool Process(ActorBase Actor)
        {
            CharacterActor actor = Actor as CharacterActor;
            MoveControlComponent moveControl = actor.GetActorComponent<MoveControlComponent>();
            BehaviorTreeStateCache cache = Actor.GetActorComponent<AiComponent>().AiStateCache;

            CharacterActor target = cache.rival;
            if (target != null && TileID.Distance(actor.CurrentTile, target.CurrentTile) > 1)
            {
                TileID tileId = TileID.Null;
                int minSteps = int.MaxValue;
                int minAllyNeighbours = int.MaxValue;

                for (int i = 0; i < 6; ++i)
                {
                    TileID t = target.CurrentTile.Neighbor(i);
                    TileBase tile = TileManager.Instance.GetTile(t);

                    if (tile == null)
                    {
                        continue;
                    }

                    CharacterActor actorOnTile = tile.ActorOnTile;
                    if (actorOnTile != null && !actorOnTile.IsDead)
                    {
                        continue;
                    }

                    // allyNeighbours counts living teammates next to the candidate tile. A
                    // candidate with more than the lowest count seen is skipped. Otherwise it lowers
                    // that count, and it is taken only if it is closer to the actor than every
                    // earlier pick.
                    if (moveControl.HasPath(t.X, t.Z))
                    {
                        int allyNeighbours = 0;
                        // Counts living same-team actors on the candidate's six neighbours; the
                        // moving actor counts too when it stands next to the candidate.
                        for (int j = 0; j < 6; ++j)
                        {
                            tile = TileManager.Instance.GetTile(t.Neighbor(j));

                            if (tile == null)
                            {
                                continue;
                            }

                            CharacterActor actorOnNeighbour = tile.ActorOnTile;
                            if (actorOnNeighbour == null || actorOnNeighbour.IsDead || actorOnNeighbour.TeamID != actor.TeamID)
                            {
                                continue;
                            }

                            allyNeighbours++;
                        }

                        // Example with candidates in neighbour order: A, with 1 ally at distance
                        // 3, is picked. B, with 0 allies at distance 5, lowers the minimum to 0
                        // but is farther, so A stays. C, with 0 allies at distance 4, is also
                        // farther, so A is the result.
                        if (allyNeighbours > minAllyNeighbours)
                        {
                            continue;
                        }

                        minAllyNeighbours = allyNeighbours;
                        int dist = TileID.Distance(actor.CurrentTile, t);
                        if (dist < minSteps)
                        {
                            minSteps = dist;
                            tileId = t;
                        }
                    }
                }

                if (!tileId.IsInvalid())
                {
                    // Written only when a tile is found; otherwise the earlier targetTileId
                    // remains.
                    cache.targetTileId = tileId;

					MoveToAction moveAction = new MoveToAction(string.Empty);
					moveAction.SetParameters(tileId, Actor.ID);
					cache.PushAction(moveAction);
                }
            }

            return true;
        }
    }
}
