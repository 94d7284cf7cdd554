/// <summary>
/// Widget ids as the battle names them; the values are WidgetID's.
/// </summary>
public static class UIWidgetID
{
    public const int Stage = WidgetID.Stage;
}
