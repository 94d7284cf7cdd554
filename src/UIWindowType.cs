/// <summary>
/// Widget ids as the dialogs name them; the values are WidgetID's.
/// </summary>
public enum UIWindowType : uint
{
    TacticsDetail = WidgetID.TacticsDetailDialog,
}
