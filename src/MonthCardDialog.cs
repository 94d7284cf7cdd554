/// <summary>
/// The month card dialog; the game's files name only its card type (in DelegateBridge's calls).
/// </summary>
public class MonthCardDialog
{
    public enum MonthCardType
    {
    }
}
