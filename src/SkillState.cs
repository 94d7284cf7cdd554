/// <summary>
/// Default skill kinds, where normal is 0 and critical is 1.
/// </summary>
public enum SkillState
{
    DefaultSkill,
    DefaultCriticalSkill
}
