using System;
using UnityEngine;

/// <summary>
/// The game clock in whole seconds. It starts from this machine's time and runs on with the frame
/// clock; once a second it sends UtilityEvent.TimeSecond.
/// </summary>
public class PandaTime
{
    public static PandaTime Instance = new PandaTime();

    /// <summary>
    /// The clock's second at the frame time syncTime.
    /// </summary>
    private long syncSecond = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    private float syncTime = Time.time;
    private int lastSecond;

    public int GetSecond()
    {
        return (int)(syncSecond + (long)(Time.time - syncTime));
    }

    /// <summary>
    /// Sets the clock to Second, the server's time.
    /// </summary>
    public void Sync(int Second)
    {
        syncSecond = Second;
        syncTime = Time.time;
    }

    /// <summary>
    /// Called once a frame by GameWorld.
    /// </summary>
    public void Update()
    {
        int Second = GetSecond();
        if (Second == lastSecond)
        {
            return;
        }
        bool First = lastSecond == 0;
        lastSecond = Second;
        if (!First)
        {
            EventDispatcher.TriggerEvent(UtilityEvent.TimeSecond);
        }
    }
}
