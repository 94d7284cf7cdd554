using LitJson;

/// <summary>
/// The key test that the game's code calls on LitJson objects.
/// </summary>
public static class JsonDataExtension
{
    /// <summary>
    /// True when Data is a JSON object holding Key.
    /// </summary>
    public static bool Contains(this JsonData Data, string Key)
    {
        return Data.IsObject && Data.ContainsKey(Key);
    }
}
