/// <summary>
/// Four notification status kinds numbered 0 through 3, not bit values.
/// </summary>
public enum NotifyStatus
{
    AttachToSocket,
    ReselectTarget,
    IsHooker,
    IsArrow
}
