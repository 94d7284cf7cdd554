/// <summary>
/// Ids of the events sent through EventDispatcher, a class for each part of the game. Each id
/// holds its class name, so no two classes share one.
/// </summary>
public static class ActorEvent
{
    public const string MovementStart = "ActorEvent.MovementStart";
    public const string MovementDone = "ActorEvent.MovementDone";
    public const string ActionDone = "ActorEvent.ActionDone";
    public const string NextRound = "ActorEvent.NextRound";
}

public static class BattleEvent
{
    public const string RoundChanged = "BattleEvent.RoundChanged";
    public const string StateChanged = "BattleEvent.StateChanged";
    public const string TurnNextActor = "BattleEvent.TurnNextActor";
    public const string ActorStart = "BattleEvent.ActorStart";
}

public static class StoryEvent
{
    public const string BattleRound = "StoryEvent.BattleRound";
}

public static class NewBattleEvent
{
    public const string StopTurnTimer = "NewBattleEvent.StopTurnTimer";
    public const string TimeOut = "NewBattleEvent.TimeOut";
}

public static class NewSystemEvent
{
    public const string Reconnected = "NewSystemEvent.Reconnected";
}

public static class NewUiEvent
{
    public const string UiTaskRewardIsShow = "NewUiEvent.UiTaskRewardIsShow";
}

public static class NewActorEvent
{
    public const string SetHeroBalloonTips = "NewActorEvent.SetHeroBalloonTips";
}

public static class UtilityEvent
{
    /// <summary>
    /// Sent once a second of the game clock (PandaTime).
    /// </summary>
    public const string TimeSecond = "UtilityEvent.TimeSecond";
}

public static class RecordingEvent
{
    /// <summary>
    /// A recorded action to play: its RecordingActionType and its parameters (uint[]).
    /// </summary>
    public const string ExecuteAction = "RecordingEvent.ExecuteAction";
}
