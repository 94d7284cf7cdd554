/// <summary>
/// Notification progress stages valued 0, 1 and 2 in declared order.
/// </summary>
public enum NotifyState
{
    UnNotified,
    Notifying,
    Notified,
}
