using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The missiles in flight on the battlefield, each until the frame time it lands; a step that casts
/// waits until none is left.
/// </summary>
public class FlyerManager : IManager
{
    public static FlyerManager Instance;

    private readonly List<float> landingTimes = new List<float>();

    public bool Initialize()
    {
        landingTimes.Clear();
        return true;
    }

    public void Destroy()
    {
        landingTimes.Clear();
    }

    /// <summary>
    /// A missile that flies for Seconds.
    /// </summary>
    public void Launch(float Seconds)
    {
        landingTimes.Add(Time.time + Seconds);
    }

    public bool HasFlyer()
    {
        landingTimes.RemoveAll(Landing => Landing <= Time.time);
        return landingTimes.Count > 0;
    }
}
