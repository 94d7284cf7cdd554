using System;
using UnityEngine;

/// <summary>
/// The game's log, written to the engine's console.
/// </summary>
public static class LogUtility
{
    public static void Error(string Message)
    {
        Debug.LogError(Message);
    }

    /// <summary>
    /// With StackTrace, the caller's stack follows the message.
    /// </summary>
    public static void Error(string Message, bool StackTrace)
    {
        Debug.LogError(StackTrace ? Message + Environment.NewLine + Environment.StackTrace : Message);
    }

    public static void Warning(string Message)
    {
        Debug.LogWarning(Message);
    }
}
