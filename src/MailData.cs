/// <summary>
/// Byte-sized enums for mail state values, mail categories and message flags.
/// </summary>
public enum MailState : byte
{
    MAIL_STATE_READ_FLAG = 1,
    MAIL_STATE_STAR_FLAG = 2,
    MAIL_STATE_ATTACH_FLAG = 3,
    MAIL_STATE_GROUP_FLAG = 4
}
public enum MailType : byte
{
    Player,
    Battle,
    Spy,
    Alliance,
    Announcement,
    System,
    GM,

    /// <summary>
    /// Count is 7, one past the last mail type, GM at 6.
    /// </summary>
    Count
}
public enum MessageFlag : byte
{
    SystemMessage,
    AiteMessage,

    Count
}
