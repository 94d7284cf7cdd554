/// <summary>
/// Three guide values, Guide1 to Guide3 as 0 to 2; Count is 3.
/// </summary>
public enum UIGuideType:byte
{
    Guide1,
    Guide2,
    Guide3,
    Count
}
