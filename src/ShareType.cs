/// <summary>
/// Share kinds numbered from 1, so zero names no share kind.
/// </summary>
public enum ShareType : byte
{
    SHARE_MAIL_GETHERO = 1,
    SHARE_MAIL_BATTLEREPORT = 2,
    INVITE = 3,
}
