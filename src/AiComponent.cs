using System.Collections.Generic;
using Panda.AI;

/// <summary>
/// What the battle AI knows of an actor's turn: the rival it goes for, the tile it moves to, the
/// tile its move began on, the strike-backs it made this round, and the actions its tree queued,
/// which run one after the other.
/// </summary>
public class BehaviorTreeStateCache
{
    public CharacterActor rival;
    public TileID targetTileId = TileID.Null;
    public TileID startTileId = TileID.Null;
    public int currentStrickCount;
    public HashSet<uint> StrikeBackMap = new HashSet<uint>();

    private readonly Queue<ActionBase> actions = new Queue<ActionBase>();
    private ActionBase currentAction;

    /// <summary>
    /// True from the start of a run until its last action is done.
    /// </summary>
    public bool IsRunning { get; set; }

    public void PushAction(ActionBase Action)
    {
        actions.Enqueue(Action);
    }

    public bool IsInAction()
    {
        return currentAction != null || actions.Count > 0;
    }

    /// <summary>
    /// Starts the next action once the one under way is done, at most one a frame. When the last
    /// is done the run gives back its BattleManager action reference.
    /// </summary>
    public void Update()
    {
        if (currentAction != null && !currentAction.IsDone())
        {
            return;
        }
        currentAction = null;
        if (actions.Count > 0)
        {
            currentAction = actions.Dequeue();
            currentAction.DoAction();
        }
        else if (IsRunning)
        {
            IsRunning = false;
            BattleManager.DecreaseActionReference();
        }
    }
}

/// <summary>
/// Plays an actor's turns by the behaviour tree "battle" (data/ai/battle.json). The computer's
/// actors, and the player's once the AI took them over, run it as their turn starts; the player's
/// others have TurnTimeOut milliseconds (a setting) before NewBattleEvent.TimeOut hands the turn
/// to the AI.
/// </summary>
public class AiComponent : ActorComponent
{
    private int turnCount;

    public AiComponent(ActorBase Owner)
        : base(Owner)
    {
        AiStateCache = new BehaviorTreeStateCache();
    }

    public BehaviorTreeStateCache AiStateCache { get; private set; }

    public override void StartTurn()
    {
        CharacterActor Actor = (CharacterActor)Owner;
        AiStateCache.currentStrickCount = 0;
        AiStateCache.StrikeBackMap.Clear();
        if (Actor.IsCpu || Utility.BitCheck(Actor.StateFlag, (int)CharacterActor.CharacterActionFlag.AF_NpcControl))
        {
            RunAI();
            return;
        }
        int Turn = ++turnCount;
        TimerScheduler.AddTimer(PandaConfig.Instance.ReadValue("TurnTimeOut", 30000u), 0, () =>
        {
            if (Turn == turnCount && BattleManager.CurrentActor == Actor && BattleManager.CurrentBattleState == BattleState.WaitForSelectTile)
            {
                UnityEngine.Debug.Log(Actor.Name + "'s turn timed out: the AI plays it");
                EventDispatcher.TriggerEvent(NewBattleEvent.TimeOut);
            }
        });
    }

    /// <summary>
    /// Goes for the nearest rival: runs the tree, which moves or defends, then queues an attack on
    /// the rival unless the actor defends. The run holds a BattleManager action reference.
    /// </summary>
    public void RunAI()
    {
        if (AiStateCache.IsRunning)
        {
            return;
        }
        CharacterActor Actor = (CharacterActor)Owner;
        AiStateCache.rival = TargetSelector.SelectRival(Actor);
        AiStateCache.targetTileId = TileID.Null;
        AiStateCache.startTileId = Actor.CurrentTile;
        AiStateCache.IsRunning = true;
        BattleManager.IncreaseActionReference();

        NodeScriptManager.Instance.GetTree("battle").Process(Actor);
        if (AiStateCache.rival != null && !Utility.BitCheck(Actor.StateFlag, (int)eActorStateType.SET_AI_DEFENSE))
        {
            CastSkillByPriorAction Attack = new CastSkillByPriorAction(string.Empty);
            Attack.SetParameters(Actor.ID, AiStateCache.rival.ID);
            AiStateCache.PushAction(Attack);
        }
    }

    public override void UpdateComponent()
    {
        AiStateCache.Update();
    }
}
