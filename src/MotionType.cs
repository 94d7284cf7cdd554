/// <summary>
/// Animation motions numbered from zero with None first, so Count is 18.
/// </summary>
public enum MotionType : byte
{
    None,
    Idle,
    Walk,
    RunBegin,
    Run,
    RunEnd,
    Die,
    Hit,
    Attack,
    IdleBridge,
    Move,
    AttackCritical,
    Victory,
    IntonateIn,
    IntonateLoop,
    IntonateOut,
    Skill,
    Stun,

    Count
}
