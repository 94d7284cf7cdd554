using UnityEngine;

/// <summary>
/// The texts shown over a character on the battlefield; here they go to the log.
/// </summary>
public static class Affect
{
    /// <summary>
    /// Shows a defence text, such as "No action", for Duration seconds.
    /// </summary>
    public static void DisplayDefence(CharacterActor Actor, string Text, float Duration)
    {
        Debug.Log(string.Format("{0}: {1}", Actor.Name, Text));
    }

    /// <summary>
    /// Shows a feature text, such as a troop's skill name, for Duration seconds after Delay.
    /// </summary>
    public static void DisplayFeature(CharacterActor Actor, string Text, float Duration, float Delay)
    {
        Debug.Log(string.Format("{0} shows {1}", Actor.Name, Text));
    }
}
