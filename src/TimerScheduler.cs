using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs callbacks after a delay on the frame clock. GameWorld ticks it once a frame.
/// </summary>
public class TimerScheduler : IManager
{
    public static TimerScheduler Instance;

    private class Timer
    {
        public long DueTime;
        public uint Interval;
        public int RepeatsLeft;
        public Action Callback;
    }

    private readonly List<Timer> timers = new List<Timer>();

    public bool Initialize()
    {
        timers.Clear();
        return true;
    }

    public void Destroy()
    {
        timers.Clear();
    }

    /// <summary>
    /// Calls Callback once Milliseconds have passed, then Repeat more times at that interval; a
    /// repeat of 0 calls it once.
    /// </summary>
    public static void AddTimer(uint Milliseconds, int Repeat, Action Callback)
    {
        Instance.timers.Add(new Timer { DueTime = Now() + Milliseconds, Interval = Milliseconds, RepeatsLeft = Repeat, Callback = Callback });
    }

    /// <summary>
    /// Fires the timers that are due, in the order they were added. A timer added by a callback
    /// waits for the next frame.
    /// </summary>
    public void Update()
    {
        long Current = Now();
        foreach (Timer Item in timers.ToArray())
        {
            if (Item.DueTime > Current)
            {
                continue;
            }
            if (Item.RepeatsLeft > 0)
            {
                --Item.RepeatsLeft;
                Item.DueTime += Item.Interval;
            }
            else
            {
                timers.Remove(Item);
            }
            Item.Callback();
        }
    }

    /// <summary>
    /// The frame clock in whole milliseconds.
    /// </summary>
    private static long Now()
    {
        return (long)Math.Round(Time.time * 1000.0);
    }
}
