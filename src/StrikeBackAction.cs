/// <summary>
/// A victim strikes back at its shooter with its default skill, showing a text first (a language
/// id: 997 before the attack, 1410 after it). A victim that is dead or cannot act, or a shooter
/// already dead, makes it end at once.
/// </summary>
public class StrikeBackAction : CastSkillAction
{
    uint victimId = 0;
    int textId = 0;

    public StrikeBackAction(string Param)
        : base(Param)
    {
    }

    public void SetParameters(uint VictimID, uint ShooterID, int TextID)
    {
        victimId = VictimID;
        textId = TextID;
        base.SetParameters(-1, VictimID, ShooterID);
    }

    public override void DoAction()
    {
        CharacterActor Victim = BattleManager.GetCharacter(victimId);
        if (Victim != null && !Victim.IsDead && !Victim.IsImmobility)
        {
            Affect.DisplayFeature(Victim, LanguageDB.GetContentById(textId), 2.0f, 0.0f);
        }

        base.DoAction();
    }
}
