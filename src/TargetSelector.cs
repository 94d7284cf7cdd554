using System.Linq;

/// <summary>
/// Finds characters around a character for the battle AI.
/// </summary>
public static class TargetSelector
{
    /// <summary>
    /// Whether a living character of team TeamID stands next to Actor.
    /// </summary>
    public static bool HasNeighbor(CharacterActor Actor, int TeamID)
    {
        return BattleManager.Teams[TeamID].Characters.Any(Other => !Other.IsDead && TileID.Distance(Actor.CurrentTile, Other.CurrentTile) == 1);
    }

    /// <summary>
    /// The nearest living rival of Actor, of equal distance the one with the least hp; null where
    /// none is left.
    /// </summary>
    public static CharacterActor SelectRival(CharacterActor Actor)
    {
        return BattleManager.Teams[1 - Actor.TeamID].Characters.Where(Rival => !Rival.IsDead)
            .OrderBy(Rival => TileID.Distance(Actor.CurrentTile, Rival.CurrentTile)).ThenBy(Rival => Rival.CurHp).FirstOrDefault();
    }
}
