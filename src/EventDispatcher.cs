using System;
using System.Collections.Generic;

/// <summary>
/// Sends game events by id to the listeners added for them. A listener takes the same argument
/// types as the trigger; a trigger whose types differ from a listener's skips that listener.
/// </summary>
public static class EventDispatcher
{
    private static readonly Dictionary<string, List<Delegate>> eventTable = new Dictionary<string, List<Delegate>>();

    #region Add

    public static void AddEventListener(string EventType, Action Handler)
    {
        Add(EventType, Handler);
    }

    public static void AddEventListener<T>(string EventType, Action<T> Handler)
    {
        Add(EventType, Handler);
    }

    public static void AddEventListener<T, U>(string EventType, Action<T, U> Handler)
    {
        Add(EventType, Handler);
    }

    #endregion

    #region Remove

    public static void RemoveEventListener(string EventType, Action Handler)
    {
        Remove(EventType, Handler);
    }

    public static void RemoveEventListener<T>(string EventType, Action<T> Handler)
    {
        Remove(EventType, Handler);
    }

    public static void RemoveEventListener<T, U>(string EventType, Action<T, U> Handler)
    {
        Remove(EventType, Handler);
    }

    #endregion

    #region Trigger

    public static void TriggerEvent(string EventType)
    {
        foreach (Delegate Handler in Listeners(EventType))
        {
            Action Callback = Handler as Action;
            if (Callback != null)
            {
                Callback();
            }
        }
    }

    public static void TriggerEvent<T>(string EventType, T Arg)
    {
        foreach (Delegate Handler in Listeners(EventType))
        {
            Action<T> Callback = Handler as Action<T>;
            if (Callback != null)
            {
                Callback(Arg);
            }
        }
    }

    public static void TriggerEvent<T, U>(string EventType, T Arg1, U Arg2)
    {
        foreach (Delegate Handler in Listeners(EventType))
        {
            Action<T, U> Callback = Handler as Action<T, U>;
            if (Callback != null)
            {
                Callback(Arg1, Arg2);
            }
        }
    }

    #endregion

    private static void Add(string EventType, Delegate Handler)
    {
        List<Delegate> Handlers;
        if (!eventTable.TryGetValue(EventType, out Handlers))
        {
            Handlers = new List<Delegate>();
            eventTable[EventType] = Handlers;
        }
        Handlers.Add(Handler);
    }

    /// <summary>
    /// Removes a listener equal to Handler: the same method on the same object.
    /// </summary>
    private static void Remove(string EventType, Delegate Handler)
    {
        List<Delegate> Handlers;
        if (eventTable.TryGetValue(EventType, out Handlers))
        {
            Handlers.Remove(Handler);
        }
    }

    /// <summary>
    /// The listeners at the time of the trigger, so one may add or remove others while it runs.
    /// </summary>
    private static Delegate[] Listeners(string EventType)
    {
        List<Delegate> Handlers;
        return eventTable.TryGetValue(EventType, out Handlers) ? Handlers.ToArray() : new Delegate[0];
    }
}
