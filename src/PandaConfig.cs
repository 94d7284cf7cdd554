using System;
using System.Globalization;
using System.IO;
using LitJson;

/// <summary>
/// The game's settings, read from a JSON object of keys and values in the data folder.
/// </summary>
public class PandaConfig
{
    public static PandaConfig Instance = new PandaConfig();

    private JsonData settings;

    public void Load(string FilePath)
    {
        settings = JsonMapper.ToObject(File.ReadAllText(FilePath));
    }

    /// <summary>
    /// The value of Key as the type of Default, or Default where the settings lack the key.
    /// </summary>
    public T ReadValue<T>(string Key, T Default)
    {
        if (settings == null || !settings.ContainsKey(Key))
        {
            return Default;
        }
        return (T)Convert.ChangeType(settings[Key].ToString(), typeof(T), CultureInfo.InvariantCulture);
    }
}
