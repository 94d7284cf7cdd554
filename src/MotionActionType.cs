/// <summary>
/// Motion-switch requests whose order differs from MotionType, so ToDie is 8 while MotionType.Die
/// is 6.
/// </summary>
public enum MotionActionType : byte
{
    ToNone,
    ToIdle,
    ToWalk,
    ToRunBegin,
    ToRun,
    ToRunEnd,
    ToAttack,
    ToBeAttack,
    ToDie,
    ToMove,
    ToIdleBridge,
    ToHit,
    ToAttackCritical,
    ToVictory,
    ToIntonateIn,
    ToIntonateLoop,
    ToIntonateOut,
    ToSkill,
    ToStun,
    ToStop,

    Count
}
