using System;
using UnityEngine;

/// <summary>
/// The gestures InputManager reports, each with its screen positions.
/// </summary>
public enum InputEvent
{
    /// <summary>
    /// A press; its position.
    /// </summary>
    TapBegin,
    /// <summary>
    /// A press has moved past the drag threshold; where the press began.
    /// </summary>
    DragBegin,
    /// <summary>
    /// A drag moved; where it is now and how far it moved since the last frame.
    /// </summary>
    DragMoving,
    /// <summary>
    /// A drag was released; where.
    /// </summary>
    DragEnd,
}

/// <summary>
/// Turns the mouse of each frame into taps and drags for its listeners.
/// </summary>
public class InputManager : IManager
{
    public static InputManager Instance;

    /// <summary>
    /// Screen pixels a press moves before it is a drag.
    /// </summary>
    private const float DragThreshold = 10f;

    private bool pressed;
    private bool dragging;
    private Vector2 pressPosition;
    private Vector2 lastPosition;

    public bool Initialize()
    {
        pressed = false;
        dragging = false;
        return true;
    }

    public void Destroy()
    {
    }

    public void AddEventListener<T>(InputEvent Event, Action<T> Handler)
    {
        EventDispatcher.AddEventListener(EventId(Event), Handler);
    }

    public void AddEventListener<T, U>(InputEvent Event, Action<T, U> Handler)
    {
        EventDispatcher.AddEventListener(EventId(Event), Handler);
    }

    public void RemoveEventListener<T>(InputEvent Event, Action<T> Handler)
    {
        EventDispatcher.RemoveEventListener(EventId(Event), Handler);
    }

    public void RemoveEventListener<T, U>(InputEvent Event, Action<T, U> Handler)
    {
        EventDispatcher.RemoveEventListener(EventId(Event), Handler);
    }

    public void Update()
    {
        bool Down = Input.GetMouseButton(0);
        Vector2 Position = Input.mousePosition;
        if (Down && !pressed)
        {
            pressPosition = Position;
            lastPosition = Position;
            dragging = false;
            EventDispatcher.TriggerEvent(EventId(InputEvent.TapBegin), Position);
        }
        else if (Down)
        {
            if (!dragging && (Position - pressPosition).magnitude > DragThreshold)
            {
                dragging = true;
                EventDispatcher.TriggerEvent(EventId(InputEvent.DragBegin), pressPosition);
            }
            if (dragging && (Position - lastPosition).magnitude > 0f)
            {
                EventDispatcher.TriggerEvent(EventId(InputEvent.DragMoving), Position, Position - lastPosition);
            }
            lastPosition = Position;
        }
        else if (pressed && dragging)
        {
            EventDispatcher.TriggerEvent(EventId(InputEvent.DragEnd), Position);
        }
        pressed = Down;
    }

    static string EventId(InputEvent Event)
    {
        return "InputEvent." + Event;
    }
}
