/*
 * Runs a two-team, turn-based battle in one of three modes: locally, server-driven, or replaying a
 * recording. Teams and actors are registered in static maps, either from a snapshot (Decrypt) or
 * one at a time (AddCharacter). Initialize then builds the end-of-battle evaluators. In local mode
 * each new round merges both teams into a speed-ordered action queue, and StartNextTurn,
 * StartNextRound and DoTurn hand turns out one actor at a time. In online mode every operation
 * becomes a numbered request, and the matching S2C handler drives the turn instead. The send and
 * receive packet counters let a reconnect detect a lost operation and resend it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using Panda.PathFinder;
using Panda.Packet;
using Panda.AI;

/// <summary>
/// Almost all state is static and outlives any one instance, but the action queue and
/// remainActorCount belong to the instance. The constructor hooks event and packet handlers that
/// Destroy must unhook, so each instance needs a matching Destroy.
/// </summary>
public class BattleManager : ISnapshotRecorder
{
    /// <summary>
    /// Written directly by Reset, which skips the events the CurrentRound setter raises; everything
    /// else should go through the property.
    /// </summary>
    protected static int currentRound = 0;

    #region Battle Status

    /// <summary>
    /// The setter raises RoundChanged and the story BattleRound event only when the value really
    /// changes, so assigning the same round twice fires nothing.
    /// </summary>
    public static int CurrentRound
    {
        get { return currentRound; }
        protected set
        {
            if (value != currentRound)
            {
                currentRound = value;

                EventDispatcher.TriggerEvent(BattleEvent.RoundChanged);
                EventDispatcher.TriggerEvent<int>(StoryEvent.BattleRound, currentRound);
            }
        }
    }

    /// <summary>
    /// Falls back to 30 rounds when no battle table row is loaded; CheckBattleState ends the battle
    /// as failed once currentRound exceeds this value.
    /// </summary>
    public static int MaxRound { get { return CurrentBattleData == null ? 30 : CurrentBattleData.maxBout; } }
    public static int TotalUnitCount = 0;
    /// <summary>
    /// Counts actors registered through Decrypt and AddCharacter; it is reset in Decrypt and
    /// Destroy but not by ResetTeams.
    /// </summary>
    public static int CurrentUnitCount = 0;

    public static Panda.TableDB.BattleDB CurrentBattleData { get; set; }
    public static Panda.TableDB.BootCampDB CurrentCampData { get; set; }

    protected static BattleState currentBattleState = BattleState.BattleStart;

    public static BattleState CurrentBattleState
    {
        get { return currentBattleState; }
        set { currentBattleState = value; }
    }

    #endregion

    #region Data

    /// <summary>
    /// Lookup by actor ID used by every server response to find its actor. Entries are added with
    /// Dictionary.Add, so registering an ID twice throws unless the caller checks first, as
    /// AddCharacter does.
    /// </summary>
    protected static Dictionary<uint, CharacterActor> actorMap = new Dictionary<uint, CharacterActor>();
    /// <summary>
    /// Keyed by team index; several methods index it directly with the ally and rival constants and
    /// throw if either team is missing.
    /// </summary>
    protected static Dictionary<int, Team> teamMap = new Dictionary<int, Team>();
    public static Team CurrentTeam { get; protected set; }
    public static CharacterActor CurrentActor { get; set; }

    public static bool IsWin
    {
        get;
        set;
    }

    public static Dictionary<int, Team> Teams { get { return teamMap; } }

    #endregion

    #region BattleEnd

    /// <summary>
    /// Key is the team index whose side wins when any evaluator in the list fires: a list under the
    /// rival key means the player fails, and any other key means the player succeeds.
    /// </summary>
    protected static Dictionary<int, List<EvaluatorBase>> evaluatorMap = new Dictionary<int, List<EvaluatorBase>>();

    #endregion

    #region Action

    /// <summary>
    /// FIFO of pending settlement actions. StartNextTurn and OnReceiveStartNextTurn each pop one
    /// per call and stall the turn while it reports not done.
    /// </summary>
    protected static Queue<ActionBase> operationQueue = new Queue<ActionBase>();
    /// <summary>
    /// Filled by GetActionQueue for one round in local mode and drained one actor per turn by
    /// GetNextActor.
    /// </summary>
    protected Queue<CharacterActor> actionQueue = new Queue<CharacterActor>();

    /// <summary>
    /// Counts cast-skill requests still waiting for their server result; DecreaseActionReference
    /// raises ActionDone when it falls back to zero.
    /// </summary>
    protected static int actionReference = 0;

    /// <summary>
    /// Incremented once per fresh request; resends leave it alone, so it always equals the number
    /// of distinct operations sent.
    /// </summary>
    protected static uint lastSendPacketId = 0;
    /// <summary>
    /// Incremented by each response handler that gets past its guard. It equals lastSendPacketId
    /// once every sent operation has been answered.
    /// </summary>
    protected static uint lastReceivePacketId = 0;

    // 最后一条已经发送的战斗操作协议
    protected enum BattleOperationType : byte
    {
        StartNextTurn = 0,
        CastSkill = 1,
        StartPath = 2,
        CancelPath = 3,

        /// <summary>
        /// Used as a "nothing sent yet" marker: ResendActionPacket does nothing while
        /// lastPacketType still holds it.
        /// </summary>
        Count,
    }

    /// <summary>
    /// Together with lastPacketParameters, this lets ResendActionPacket rebuild the last fresh
    /// request exactly as it was sent.
    /// </summary>
    protected static BattleOperationType lastPacketType = BattleOperationType.Count;

    // 最后一条已经发送的战斗操作参数，4个字段已经足够（最新的协议需要三个）
    protected static uint[] lastPacketParameters = new uint[4];

    #endregion

    #region Life Cycle

    /// <summary>
    /// Reset clears evaluators, queued operations, round and state, but not the team or actor maps;
    /// those are emptied by ResetTeams.
    /// </summary>
    public BattleManager()
    {
        Reset();

        EventDispatcher.AddEventListener<CharacterActor>(ActorEvent.MovementStart, MovementStart);
        EventDispatcher.AddEventListener<CharacterActor>(ActorEvent.MovementDone, MovementDone);
        EventDispatcher.AddEventListener<CharacterActor>(ActorEvent.ActionDone, ActionDone);
        EventDispatcher.AddEventListener<CharacterActor, int>(ActorEvent.NextRound, PlayNextRound);
        EventDispatcher.AddEventListener(NewBattleEvent.TimeOut, OnTurnTimeOut);
        // After a reconnect, RequestPacketID asks the server how far it got so that an unanswered
        // operation can be resent.
        EventDispatcher.AddEventListener(NewSystemEvent.Reconnected, RequestPacketID);

        // 注册跟服务器同步的协议
        NetPacketHandler.RegisterPacketHandler(NetPacketType.S2C_StartNextTurnResp, OnReceiveStartNextTurn);
        NetPacketHandler.RegisterPacketHandler(NetPacketType.S2C_CastSkillResp, OnRecieveCastSkillResponse);
        NetPacketHandler.RegisterPacketHandler(NetPacketType.S2C_GetPathResp, OnRecieveGetPathResponse);
        NetPacketHandler.RegisterPacketHandler(NetPacketType.S2C_CancelPathResp, OnRecieveCancelPathResponse);
        NetPacketHandler.RegisterPacketHandler(NetPacketType.S2C_GetPacketIdResp, OnReceivePacketID);
    }

    #region Encrypt/Decrypt

    public void CheckForSyncResult()
    {
        
    }

    public void InitializeToSnapShotRecoveredState()
    {
        
    }

    public void Encrypt(SnapShot SnapData)
    {

    }

    /// <summary>
    /// Reads the two teams from the snapshot in order: a team index first, then that team's own
    /// data. Each actor is then tagged with its team, turned to the team's facing and registered in
    /// actorMap.
    /// </summary>
    public void Decrypt(SnapShot SnapData)
    {
        // 初始化战斗单位数
        TotalUnitCount = 0;
        CurrentUnitCount = 0;

        // 读取战斗用规则
        Panda.TableDB.BattleDB BattleRule = null;
        // Battle rules always come from table row 1000 here. If that row is missing,
        // CurrentBattleData becomes null and MaxRound falls back to its default.
        Panda.TableDB.TableDB<Panda.TableDB.BattleDB>.Table.TryGetValue(1000, out BattleRule);
        CurrentBattleData = BattleRule;

        for (int TeamIdx = 0; TeamIdx < 2; ++TeamIdx)
        {
            // 战斗队伍编号
            int Team = SnapData.ReadInt();

            // 创建队伍，并设置单位参战
            Team NewTeam = new Team(Team);
            // A team index already present is replaced by the new Team; the old team's actors are
            // not removed from actorMap, so a repeated actor ID makes the Add below throw.
            teamMap[Team] = NewTeam;

            // 从快照读取阵亡态
            NewTeam.Decrypt(SnapData);

            // 记录总战场单位数
            foreach (CharacterActor CharIns in NewTeam.Characters)
            {
                // 设置单位队伍归属
                CharIns.TeamID = Team;

                // TEAM_ROTATE is indexed by team index, so a team index outside that array throws
                // here.
                CharIns.SelfTransform.eulerAngles = new Vector3(0.0f, GameConstant.TEAM_ROTATE[Team], 0.0f);
                ++CurrentUnitCount;

                actorMap.Add(CharIns.ID, CharIns);
            }
        }
    }

    #endregion

    #region Flow Control

    /// <summary>
    /// Listener for ActorEvent.NextRound; it goes through the CurrentRound setter, so the round
    /// events fire only when the round actually changes.
    /// </summary>
    public void PlayNextRound(CharacterActor Actor, int Round)
    {
        CurrentRound = Round;
        CurrentActor = Actor;
    }

    /// <summary>
    /// Clears counters and flow state, then removes every listener and packet handler the
    /// constructor registered. Teams and actors stay until ResetTeams is called.
    /// </summary>
    public void Destroy()
    {
        TotalUnitCount = 0;
        CurrentUnitCount = 0;
        
        Reset();

        NodeScriptManager.Instance.Clear();

        EventDispatcher.RemoveEventListener<CharacterActor>(ActorEvent.MovementStart, MovementStart);
        EventDispatcher.RemoveEventListener<CharacterActor>(ActorEvent.MovementDone, MovementDone);
        EventDispatcher.RemoveEventListener<CharacterActor>(ActorEvent.ActionDone, ActionDone);
        EventDispatcher.RemoveEventListener<CharacterActor, int>(ActorEvent.NextRound, PlayNextRound);
        EventDispatcher.RemoveEventListener(NewBattleEvent.TimeOut, OnTurnTimeOut);
        EventDispatcher.RemoveEventListener(NewSystemEvent.Reconnected, RequestPacketID);

        // 反注册跟服务器同步的协议
        NetPacketHandler.UnRegisterPacketHandler(NetPacketType.S2C_StartNextTurnResp, OnReceiveStartNextTurn);
        NetPacketHandler.UnRegisterPacketHandler(NetPacketType.S2C_CastSkillResp, OnRecieveCastSkillResponse);
        NetPacketHandler.UnRegisterPacketHandler(NetPacketType.S2C_GetPathResp, OnRecieveGetPathResponse);
        NetPacketHandler.UnRegisterPacketHandler(NetPacketType.S2C_CancelPathResp, OnRecieveCancelPathResponse);
        NetPacketHandler.UnRegisterPacketHandler(NetPacketType.S2C_GetPacketIdResp, OnReceivePacketID);
    }
    /// <summary>
    /// Leaves currentBattleState at BattleStart and drops CurrentActor and CurrentTeam, so nothing
    /// from a previous battle is carried over.
    /// </summary>
    private void Reset()
    {
        evaluatorMap.Clear();
        operationQueue.Clear();
        ResetActionReference();

        currentRound = 0;
        currentBattleState = BattleState.BattleStart;
        CurrentActor = null;
        CurrentTeam = null;
    }

    /// <summary>
    /// Must run after both teams are registered and, when no camp data is set, after
    /// CurrentBattleData is loaded, because the rule lists are read from it.
    /// </summary>
    public void Initialize()
    {
        // With fewer than two teams, the direct lookups below would throw, so the method logs and
        // leaves the evaluators unbuilt.
        if (teamMap.Count < 2)
        {
            LogUtility.Error("Team count at least be 2!", true);
            return;
        }

        Team RivalTeam = teamMap[GameConstant.BATTLE_TEAM_RIVAL];
        Team AllyTeam = teamMap[GameConstant.BATTLE_TEAM_ALLY];

        // 初始化战斗结束评估器
        if (!RecordingManager.Instance.IsPlaying)
        {
            List<EvaluatorBase> RivalTeamEvaluatorList = null;
            List<EvaluatorBase> AllyTeamEvaluatorList = null;

            // In camp mode each side gets exactly one rule: the rival team is judged by the camp's
            // allyRule and the ally team by its rivalRule.
            if (CurrentCampData != null)
            {
                RivalTeamEvaluatorList = new List<EvaluatorBase>(1);
                RivalTeamEvaluatorList.Add(CreateEvaluator(RivalTeam, CurrentCampData.allyRule));

                AllyTeamEvaluatorList = new List<EvaluatorBase>(1);
                AllyTeamEvaluatorList.Add(CreateEvaluator(AllyTeam, CurrentCampData.rivalRule));
            }
            else
            {
                RivalTeamEvaluatorList = new List<EvaluatorBase>(CurrentBattleData.ruleList1.Count);
                for (int i = 0; i < CurrentBattleData.ruleList1.Count; ++i)
                {
                    RivalTeamEvaluatorList.Add(CreateEvaluator(RivalTeam, CurrentBattleData.ruleList1[i]));
                }

                AllyTeamEvaluatorList = new List<EvaluatorBase>(CurrentBattleData.ruleList2.Count);
                for (int i = 0; i < CurrentBattleData.ruleList2.Count; ++i)
                {
                    AllyTeamEvaluatorList.Add(CreateEvaluator(AllyTeam, CurrentBattleData.ruleList2[i]));
                }
            }

            // The rival team's evaluators go under the ally key and the ally team's under the
            // rival key. In CheckBattleState, a rival-team death rule firing therefore counts as
            // success and an ally-team one as failure.
            evaluatorMap[GameConstant.BATTLE_TEAM_ALLY] = RivalTeamEvaluatorList;
            evaluatorMap[GameConstant.BATTLE_TEAM_RIVAL] = AllyTeamEvaluatorList;
        }

        // Talents are set up only for local battles that are not replays.
        if (GameWorld.Mission.IsLocal && !RecordingManager.Instance.IsPlaying)
        {
            // 初始化天赋
            RivalTeam.InitializeTalent();
            AllyTeam.InitializeTalent();
        }
    }

    /// <summary>
    /// Parses a rule of the form "kind:equation". For example, "leader:abc" gives a
    /// LeaderDeadEvaluator bound to T with equation "abc", and "all" gives an AllDeadEvaluator with
    /// an empty equation. An unknown kind returns null, which CheckBattleState skips.
    /// </summary>
    private static EvaluatorBase CreateEvaluator(Team T, string Rule)
    {
        EvaluatorBase Evaluator = null;

        // 创建战斗结束评估器
        string[] RuleParts = Rule.Split(':');
        // String.Split always returns at least one element, so this test holds for any non-null
        // rule.
        if (RuleParts.Length >= 1)
        {
            switch (RuleParts[0])
            {
                // 队长死亡的规则
                case "leader":
                    Evaluator = new LeaderDeadEvaluator();
                    break;

                // 全灭的规则
                case "all":
                    Evaluator = new AllDeadEvaluator();
                    break;

                // 主要角色全死亡的规则
                case "major":
                    Evaluator = new MajorDeadEvaluator();
                    break;
            }

            if (Evaluator != null)
            {
                Evaluator.SetTeam(T);
                Evaluator.SetEquation(RuleParts.Length > 1 ? RuleParts[1] : string.Empty);
            }
        }

        return Evaluator;
    }

    public static void DeactiveTeams()
    {
        foreach (KeyValuePair<int, Team> Pair in teamMap)
        {
            Pair.Value.Deactive();
        }
    }

    /// <summary>
    /// Removes each team's listeners and destroys its characters before clearing both maps, so no
    /// Team or actor is still referenced afterwards.
    /// </summary>
    public static void ResetTeams()
    {
        foreach (KeyValuePair<int, Team> Pair in teamMap)
        {
            Pair.Value.RemoveEventListeners();
            Pair.Value.DestroyAllCharacters();
        }

        teamMap.Clear();
        actorMap.Clear();
    }

    /// <summary>
    /// Silently ignores a null character or an ID that is already registered. A missing team is
    /// created on demand, so teams can be built one actor at a time.
    /// </summary>
    public static void AddCharacter(int Index, CharacterActor Character)
    {
        if (Character == null)
        {
            return;
        }

        if (actorMap.ContainsKey(Character.ID))
        {
            return;
        }

        Team T = null;
        if (teamMap.TryGetValue(Index, out T) == false)
        {
            T = new Team(Index);
            teamMap[Index] = T;
        }

        // 设置单位编号和参战队伍ID
        Character.TeamID = Index;

        // The facing comes from TEAM_ROTATE[Index], so Index must be a valid index into that
        // array.
        Character.SelfTransform.eulerAngles = new Vector3(0.0f, GameConstant.TEAM_ROTATE[Index], 0.0f);
        // Stores the hash of the starting tile, so CurrentTile must already be set before the
        // character is added.
        Character.OriginalPositionCode = Character.CurrentTile.GetHashCode();

        T.AddCharacter(Character);
        actorMap.Add(Character.ID, Character);

        ++CurrentUnitCount;
    }

    /// <summary>
    /// Returns null for unknown IDs; every packet handler checks for that before touching the
    /// actor.
    /// </summary>
    public static CharacterActor GetCharacter(uint ID)
    {
        CharacterActor Ret = null;
        actorMap.TryGetValue(ID, out Ret);
        return Ret;
    }

    #endregion

    // 添加操作队列
    public static void PushOperation(ActionBase Operation)
    {
        operationQueue.Enqueue(Operation);
    }

    // 取出操作队列
    public static ActionBase PopOperation()
    {
        // Returns null on an empty queue instead of throwing, which StartNextTurn reads as "no
        // pending settlement".
        return operationQueue.Count > 0 ? operationQueue.Dequeue() : null;
    }

    #region private methods

    // 检查战斗结束
    private static BattleState CheckBattleState()
    {
        // 如果是录像播放，需要按照特殊的规则判定胜负
        if (RecordingManager.Instance.IsPlaying)
        {
            // The replay rule ignores the evaluators. It fails if every ally hero is dead,
            // succeeds if the rival team has heroes and all are dead, and otherwise succeeds only
            // once every rival character is dead.
            Team AllyTeam = teamMap[GameConstant.BATTLE_TEAM_ALLY];
            Team RivalTeam = teamMap[GameConstant.BATTLE_TEAM_RIVAL];

            if (AllyTeam.IsAllHeroDead())
            {
                return BattleState.BattleFailed;
            }

            // The Count check keeps a rival team with no heroes from counting as defeated just
            // because an all-dead test holds trivially on an empty list.
            if (RivalTeam.Heroes.Count > 0 && RivalTeam.IsAllHeroDead())
            {
                return BattleState.BattleSucceeded;
            }

            // 主角死亡，并且回合数已经到达后，只要有活着的，就还在战斗中
            foreach (CharacterActor Character in RivalTeam.Characters)
            {
                if (!Character.IsDead)
                {
                    return currentBattleState;
                }
            }

            // Reached only when no rival character is alive.
            return BattleState.BattleSucceeded;
        }

        // 检查每一只队伍的死亡规则触发情况
        foreach (KeyValuePair<int, List<EvaluatorBase>> Pair in evaluatorMap)
        {
            List<EvaluatorBase> EvaluatorList = Pair.Value;
            for (int i = 0; i < EvaluatorList.Count; ++i)
            {
                // The first evaluator that fires decides the result, and later lists are not
                // checked; the map's enumeration order picks the winner if both sides fire in the
                // same check.
                if (EvaluatorList[i] != null && EvaluatorList[i].Evaluate())
                {
                    return Pair.Key == GameConstant.BATTLE_TEAM_RIVAL
                    ? BattleState.BattleFailed
                    : BattleState.BattleSucceeded;
                }
            }
        }

        // 如果回合数超出最大回合设定，则算作失败
        return currentRound > MaxRound ? BattleState.BattleFailed : currentBattleState;
    }

    // 重置所有队伍，新的一轮开始
    public void ResetAllTeams()
    {
        // Recounts how many actors can still act this round. The online turn handler decrements
        // this value and starts a new round once it reaches zero.
        remainActorCount = 0;

        foreach (KeyValuePair<int, Team> Pair in teamMap)
        {
            Team T = Pair.Value;
            if (T != null)
            {
                T.Reset();
                remainActorCount += T.RemainActorCount;
            }
        }
    }

    // 从队伍表里按顺序取出下一个行动的角色
    private CharacterActor GetNextActor()
    {
        // Returns null once the round's queue is exhausted, which callers treat as the end of the
        // round.
        return actionQueue.Count > 0 ? actionQueue.Dequeue() : null;
    }

    /// <summary>
    /// Merges both teams' SortedCharacters into one queue, always taking the faster of the two
    /// current heads and skipping dead actors. Each loop pass advances exactly one index, so the
    /// loop ends after at most AllyListCount plus RivalListCount passes.
    /// </summary>
    private void GetActionQueue()
    {
        if (teamMap.Count == 0)
        {
            return;
        }

        // The queue is rebuilt from scratch at the start of each round.
        actionQueue.Clear();

        Team Ally = teamMap[GameConstant.BATTLE_TEAM_ALLY];
        Team Rival = teamMap[GameConstant.BATTLE_TEAM_RIVAL];

        List<CharacterActor> AllyList = Ally.SortedCharacters;
        List<CharacterActor> RivalList = Rival.SortedCharacters;

        int AllyListCount = AllyList.Count;
        int RivalListCount = RivalList.Count;

        int AllyListIdx = 0;
        int RivalListIdx = 0;

        CharacterActor LastActor = null;

        // A dead ally head is skipped before the rival head is looked at; dead actors never enter
        // the queue.
        while (AllyListIdx < AllyListCount || RivalListIdx < RivalListCount)
        {
            // 如果双方当前选择的 Actor 都已死亡，则该队伍往后移一个
            CharacterActor Teamer = AllyListIdx < AllyListCount ? AllyList[AllyListIdx] : null;
            CharacterActor Enemy = RivalListIdx < RivalListCount ? RivalList[RivalListIdx] : null;

            // 我方角色死亡了，则直接跳过
            if (Teamer != null && Teamer.IsDead)
            {
                ++AllyListIdx;
            }
            // 敌方角色死亡了，则直接跳过
            else if (Enemy != null && Enemy.IsDead)
            {
                ++RivalListIdx;
            }
            // 如果选出来一方为 Null ，则选择另一方
            else if (Teamer != null && Enemy == null)
            {
                ++AllyListIdx;
                LastActor = Teamer;
                actionQueue.Enqueue(Teamer);
            }
            else if (Enemy != null && Teamer == null)
            {
                ++RivalListIdx;
                LastActor = Enemy;
                actionQueue.Enqueue(Enemy);
            }
            // 如果双方存活并且速度值不相等，则直接按速度快的排序下一个
            else if (Teamer.Speed > Enemy.Speed)
            {
                // The faster head goes first. For example, ally speed 12 against rival speed 9
                // enqueues the ally and keeps the rival at the head for the next comparison.
                ++AllyListIdx;
                LastActor = Teamer;
                actionQueue.Enqueue(Teamer);
            }
            else if (Teamer.Speed < Enemy.Speed)
            {
                ++RivalListIdx;
                LastActor = Enemy;
                actionQueue.Enqueue(Enemy);
            }
            // 如果双方速度值相等，则优先选择队伍编号较小的。
            // 但是，如果上一次战斗角色刚好是选择队伍编号较小的，则优先选择队伍编号较大的
            else if (Teamer.Speed == Enemy.Speed)
            {
                // Breaks speed ties by alternation. With allies A and B and rival C, all at speed
                // 10, A goes first because there is no last actor, then C because A was an ally at
                // the same speed, then B. The final queue is A, C, B.
                if (LastActor != null &&
                    Teamer.Speed == LastActor.Speed &&
                    Teamer.TeamID == LastActor.TeamID)
                {
                    ++RivalListIdx;
                    LastActor = Enemy;
                    actionQueue.Enqueue(Enemy);
                }
                else
                {
                    ++AllyListIdx;
                    LastActor = Teamer;
                    actionQueue.Enqueue(Teamer);
                }
            }
        }
    }

    #endregion

    // 进行下一回合
    public void StartNextTurn(CharacterActor Actor)
    {
        // Each turn begins by re-evaluating victory, so a result reached during the previous
        // action ends the battle before any further actor moves.
        currentBattleState = CheckBattleState();

        // 判断战斗结束
        if (currentBattleState == BattleState.BattleSucceeded ||
        currentBattleState == BattleState.BattleFailed)
        {
            // IsWin is set before the upload and the StateChanged event, so listeners of that
            // event can already read it.
            IsWin = currentBattleState == BattleState.BattleSucceeded;

            // 如果是单机，则上传战绩
            if (GameWorld.Mission.IsLocal)
            {
                GameWorld.Mission.UploadMissionResult(IsWin);
            }

            EventDispatcher.TriggerEvent<BattleState>(BattleEvent.StateChanged, currentBattleState);

            // 退出主角行动的时候，恢复默认播放速度
            Time.timeScale = 1.0f;

            return;
        }

        // In a replay, the recording supplies the next action and the normal turn logic is
        // skipped.
        if (RecordingManager.Instance.IsPlaying)
        {
            RecordingManager.Instance.ReadAction();
            return;
        }

        // 如果还有未完成的结算动作，则继续该动作
        ActionBase Action = PopOperation();
        // An unfinished settlement action holds the turn. Whatever later finishes it has to call
        // StartNextTurn again to resume the flow.
        if (Action != null)
        {
            Action.DoAction();

            if (!Action.IsDone())
            {
                return;
            }
        }

        // 单机版，未播放录像时，执行本地计算逻辑
        if (GameWorld.Mission.IsLocal)
        {
            CharacterActor NextActor = null;

            // 如果有指定目标，则使用指定的目标
            if (Actor != null)
            {
                // A non-null Actor means an actor's turn just ended, so the next one is taken from
                // the round queue. An empty queue recurses with null, which starts a new round.
                NextActor = GetNextActor();

                if (NextActor == null)
                {
                    StartNextTurn(null);
                    return;
                }
            }
            else
            {
                // 开始新的一轮
                ResetAllTeams();
                // Starting a round only rebuilds the queue and raises the round number. No actor
                // is started here; that happens on a later call.
                GetActionQueue();
                ++CurrentRound;
                return;
            }

            if (NextActor == null)
            {
                StartNextTurn(null);
                return;
            }

            CurrentActor = NextActor;
            DoTurn();
        }
        else
        {
            // Online, the server decides who acts next. An ID of 1 stands in when no actor is
            // given, and its reply arrives in OnReceiveStartNextTurn.
            RequestStartNextTurn(Actor == null ? 1 : Actor.ID);
        }
    }

    /// <summary>
    /// Only the online flow decrements this; in local mode the queue length plays the same role.
    /// </summary>
    private int remainActorCount;

    // 开始新的单位轮流程
    public void StartNextRound()
    {
        // In a replay the recording drives the actor's action directly.
        if (RecordingManager.Instance.IsPlaying)
        {
            RecordingManager.Instance.ExecuteAction();

            return;
        }

        // Local mode takes the next actor from the queue; online mode uses the CurrentActor the
        // server set and counts down the actors left this round.
        if (GameWorld.Mission.IsLocal)
        {
            CharacterActor Target = GetNextActor();

            if (Target == null)
            {
                // 如果一轮结束则开始新的一轮
                StartNextTurn(null);
                return;
            }

            CurrentActor = Target;
        }
        else if (CurrentActor == null)
        {
            // 如果一轮结束则开始新的一轮
            StartNextTurn(null);
            return;
        }
        else
        {
            --remainActorCount;
        }

        // 角色行动逻辑
        DoTurn();
    }

    /// <summary>
    /// Buffs tick before the dead or immobile check, so even a skipped actor's buffs advance one
    /// round. A skipped actor passes straight on to StartNextTurn with itself as the finished
    /// actor.
    /// </summary>
    private void DoTurn()
    {
        // 确认结算动作指针
        ResetActionReference();

        // CurrentActor must be set and must have a BuffComponent; both are dereferenced without a
        // null check.
        BuffComponent BuffCp = CurrentActor.GetActorComponent<BuffComponent>();
        BuffCp.UpdateRound();

        // 忽略死亡或者行动不可的人
        if (CurrentActor.IsImmobility || CurrentActor.IsDead)
        {
            StartNextTurn(CurrentActor);
            return;
        }

        // 准备开始轮流程
        EventDispatcher.TriggerEvent(BattleEvent.TurnNextActor);

        // 准备开始单位的回合
        EventDispatcher.TriggerEvent<CharacterActor>(BattleEvent.ActorStart, CurrentActor);

        // 不选择任何队友
        SceneBase.SelectedActor = CurrentActor;

        // 一轮开始：等待玩家选中一个方格
        currentBattleState = BattleState.WaitForSelectTile;
        // The state is set before StartTurn, so anything StartTurn triggers already sees
        // WaitForSelectTile.
        CurrentActor.StartTurn();
    }

    // 角色移动开始
    public void MovementStart(CharacterActor Actor)
    {
        // 方便策划把角色拖过去停在某一位置摆拍，角色移动的时候取消选择功能，避免后续操作对交互造成过多的异常
        SceneBase.SelectedActor = null;

        // 行动开始：角色移动中
        currentBattleState = BattleState.ActionInProgress;
    }

    /// <summary>
    /// Marks the move as used with the AF_Move bit; in a replay this also pulls the next recorded
    /// action.
    /// </summary>
    public void MovementDone(CharacterActor Actor)
    {
        MovementManager.Instance.ClearAllWayPoints();

        // 标上角色已经移动过这个状态
        Actor.StateFlag = Utility.BitSet(Actor.StateFlag, (int)CharacterActor.CharacterActionFlag.AF_Move);

        if (RecordingManager.Instance.IsPlaying)
        {
            RecordingManager.Instance.ReadAction();
        }
    }

    /// <summary>
    /// Called once for each cast-skill request that still expects a server result; see
    /// RequestCastSkill.
    /// </summary>
    public static void IncreaseActionReference()
    {
        ++actionReference;
    }

    /// <summary>
    /// Ignores calls at zero, so extra decrements cannot push the count negative. For example, two
    /// pending casts give 2; the first result takes it to 1, and the second takes it to 0 and
    /// raises ActionDone for CurrentActor.
    /// </summary>
    public static void DecreaseActionReference()
    {
        if (actionReference > 0)
        {
            --actionReference;

            if (actionReference <= 0)
            {
                EventDispatcher.TriggerEvent(ActorEvent.ActionDone, CurrentActor);
            }
        }
    }

    public static void ResetActionReference()
    {
        actionReference = 0;
    }

    // 动作结束：正常的行动逻辑已经执行完毕，可以选择下一位队友进行操作，或者切换回合等等
    public void ActionDone(CharacterActor Actor)
    {
        // 战斗结果已经出来的时候，不做任何的后续流程上的改动
        if (currentBattleState == BattleState.BattleSucceeded ||
        currentBattleState == BattleState.BattleFailed)
        {
            // Once the battle has a result, late ActionDone events must not start another turn.
            return;
        }

        // 如果是录像播放的话，动作执行完毕切入下一回合
        if (RecordingManager.Instance.IsPlaying)
        {
            // 直接设置下一回合主角开始操作
            StartNextTurn(Actor);
            return;
        }

        // 如果是实时战斗的话，角色的ai结束，战斗结
        MoveControlComponent MoveCp = Actor.GetActorComponent<MoveControlComponent>();

        // A finished step does not always end the turn. If the actor can still move or attack and
        // there are tiles to show, the method returns and waits for player input.
        switch (currentBattleState)
        {
            case BattleState.WaitForSelectTile:
                // Any pending path is cancelled before the reachable tiles are redrawn, so the
                // highlight matches the actor's current tile.
                MoveCp.CancelPath();

                if (MoveCp.ShowReachableTiles())
                {
                    SceneBase.SelectedActor = Actor;
                    return;
                }
                break;

            case BattleState.WaitForSelectActor:
                // In the select-target state, any attackable tiles keep the turn open; with none,
                // the turn ends.
                if (MoveCp.ShowAttackTiles())
                {
                    return;
                }
                break;
        }

        // 直接切入下一回合
        StartNextTurn(Actor);
    }

    // 限时时间内没有操作，则让AI自动运行
    private void OnTurnTimeOut()
    {
        // Only an ally hero controlled by a player is handed to the AI on timeout; CPU actors and
        // rival actors are left alone. CurrentActor must be non-null here.
        Team T = null;
        teamMap.TryGetValue(GameConstant.BATTLE_TEAM_ALLY, out T);
        if (T == null || CurrentActor.TeamID != GameConstant.BATTLE_TEAM_ALLY || CurrentActor.Type != CharacterActor.CharacterType.Hero || CurrentActor.IsCpu)
        {
            return;
        }

        MovementManager.Instance.ClearAllWayPoints();
        // The AF_NpcControl bit is what OnReceiveStartNextTurn later checks to keep this actor
        // under AI control.
        CurrentActor.StateFlag = Utility.BitSet(CurrentActor.StateFlag, (int)CharacterActor.CharacterActionFlag.AF_NpcControl);

        AiComponent AiCp = CurrentActor.GetActorComponent<AiComponent>();
        AiCp.RunAI();
    }

    /// <summary>
    /// Asks the server for the last operation number it processed, so that OnReceivePacketID can
    /// decide whether to resend.
    /// </summary>
    public static void RequestPacketID()
    {
        if (GameWorld.Mission.IsLocal || RecordingManager.Instance.IsPlaying)
        {
            return;
        }

        // 如果已经完全同步了，就不再请求服务器了
        if (lastSendPacketId == lastReceivePacketId)
        {
            // Equal counters mean every sent operation has been answered, so there is nothing to
            // recover.
            return;
        }

        // If no logic client exists, nothing is sent and no error is raised.
        GameClient Client = ClientManager.Instance.GetClient(ClientID.Logic);
        if (Client != null)
        {
            Client.SendPacket(NetPacketType.C2S_GetPacketId, new GM_UIntValue { value = lastSendPacketId });
        }
    }

    // 操作请求
    public static void RequestStartNextTurn(uint ActorID, bool bResend = false)
    {
        // Only fresh requests advance lastSendPacketId and overwrite the saved operation. A resend
        // reuses the number the server has not yet acknowledged.
        if (!bResend)
        {
            lastSendPacketId++;

            // 保存最后有效发送的参数
            lastPacketType = BattleOperationType.StartNextTurn;
            lastPacketParameters[0] = ActorID;
        }

        GameClient Client = ClientManager.Instance.GetClient(ClientID.Logic);
        if (Client != null)
        {
            Client.SendPacket(NetPacketType.C2S_StartNextTurn, new GM_UIntValue { value = ActorID });
        }
    }

    /// <summary>
    /// Saves skill, caster and target in slots 0 to 2 for a possible resend.
    /// </summary>
    public static void RequestCastSkill(uint SkillID, uint CasterID, uint TargetID, bool bResend = false)
    {
        if (!bResend)
        {
            lastSendPacketId++;

            // 保存最后有效发送的参数
            lastPacketType = BattleOperationType.CastSkill;
            lastPacketParameters[0] = SkillID;
            lastPacketParameters[1] = CasterID;
            lastPacketParameters[2] = TargetID;
        }
        
        GM_ThreeUIntValue Param = new GM_ThreeUIntValue { value1 = SkillID, value2 = CasterID, value3 = TargetID };

        GameClient Client = ClientManager.Instance.GetClient(ClientID.Logic);
        if (Client != null)
        {
            Client.SendPacket(NetPacketType.C2S_CastSkill, Param);
        }

        // 如果不是空技能，意味着添加了一个行为结果发送同步协议
        if (!bResend && SkillID != 0)
        {
            // Only fresh non-empty casts add a pending result; a resend leaves the count alone, so
            // the one server result still brings it back to zero.
            IncreaseActionReference();
        }
    }

    /// <summary>
    /// X and Z are the destination tile coordinates, saved in slots 1 and 2 for a resend.
    /// </summary>
    public static void RequestStartPath(uint ActorID, uint X, uint Z, bool bResend = false)
    {
        if (!bResend)
        {
            lastSendPacketId++;

            // 保存最后有效发送的参数
            lastPacketType = BattleOperationType.StartPath;
            lastPacketParameters[0] = ActorID;
            lastPacketParameters[1] = X;
            lastPacketParameters[2] = Z;
        }

        GM_ThreeUIntValue Param = new GM_ThreeUIntValue { value1 = ActorID, value2 = X, value3 = Z };

        GameClient Client = ClientManager.Instance.GetClient(ClientID.Logic);
        if (Client != null)
        {
            Client.SendPacket(NetPacketType.C2S_GetPath, Param);
        }
    }

    public static void RequestCancelPath(uint ActorID, bool bResend = false)
    {
        if (!bResend)
        {
            lastSendPacketId++;

            // 保存最后有效发送的参数
            lastPacketType = BattleOperationType.CancelPath;
            lastPacketParameters[0] = ActorID;
        }

        GameClient Client = ClientManager.Instance.GetClient(ClientID.Logic);
        if (Client != null)
        {
            Client.SendPacket(NetPacketType.C2S_CancelPath, new GM_UIntValue { value = ActorID });
        }
    }

    /// <summary>
    /// Rebuilds the last fresh request from the saved type and parameters with bResend set, so
    /// counters and action references stay unchanged.
    /// </summary>
    public static void ResendActionPacket()
    {
        // Nothing is resent when every sent operation has already been answered.
        if (lastReceivePacketId >= lastSendPacketId)
        {
            return;
        }

        if (lastPacketType == BattleOperationType.Count)
        {
            return;
        }

        switch (lastPacketType)
        {
            case BattleOperationType.StartNextTurn:
                {
                    RequestStartNextTurn(lastPacketParameters[0], true);
                    break;
                }

            case BattleOperationType.CastSkill:
                {
                    RequestCastSkill(lastPacketParameters[0], lastPacketParameters[1], lastPacketParameters[2], true);
                    break;
                }

            case BattleOperationType.StartPath:
                {
                    RequestStartPath(lastPacketParameters[0], lastPacketParameters[1], lastPacketParameters[2], true);
                    break;
                }

            case BattleOperationType.CancelPath:
                {
                    RequestCancelPath(lastPacketParameters[0], true);
                    break;
                }
        }
    }

    /// <summary>
    /// A null packet is accepted only while an operation is still unanswered; DeserializePacket
    /// then receives that null packet.
    /// </summary>
    private void OnReceivePacketID(NetPacket Packet)
    {
        if ((lastSendPacketId == lastReceivePacketId) && (Packet == null))
        {
            return;
        }

        GM_UIntValue Param = GameClient.DeserializePacket<GM_UIntValue>(Packet);
        uint IncomingPacketId = Param.value;

        // 收到模拟战斗ID为999的时候，需要把当前场景转移到主场景
        if (IncomingPacketId == 999)
        {
            // The value 999 is a special reply that sends the client back to the main scene
            // instead of resending anything.
            GameWorld.Instance.SwitchScene(SceneManager.Instance.MAIN_SCENE_ID);
            return;
        }

        // 服务器收到的包 ID 比自己已经发送的包 ID 小，则重发最后一条操作
        if (IncomingPacketId < lastSendPacketId)
        {
            // For example, after sending operation 5, a reply of 4 means the server never got 5,
            // so the saved request is sent again.
            ResendActionPacket();
        }
    }

    /// <summary>
    /// The server names the next actor here. The reply can mark a timeout, start a new round, or
    /// run the same steps as DoTurn with StopTurnTimer added; a change to DoTurn does not reach
    /// this copy.
    /// </summary>
    protected void OnReceiveStartNextTurn(NetPacket Packet)
    {
        // Like every response handler, this one bails out on a null packet only when nothing is
        // outstanding. A real packet is always counted and processed.
        if ((lastSendPacketId <= lastReceivePacketId) && (Packet == null))
        {
            return;
        }

        // The receive counter advances before the payload is checked, so even a reply that only
        // starts a round counts as answered.
        ++lastReceivePacketId;

        GM_UIntValue Param = GameClient.DeserializePacket<GM_UIntValue>(Packet);
        uint TargetID = Param.value;

        // 如果为 0 ，则操作已经被对方操作过了，这边按定时当做超时处理
        if (TargetID == 0)
        {
            OnTurnTimeOut();
            EventDispatcher.TriggerEvent(NewBattleEvent.StopTurnTimer);
        }
        else
        {
            // 如果还有未完成的结算动作，则继续该动作
            ActionBase Action = PopOperation();
            // Returns early while a settlement action is still playing out; this reply is not
            // replayed later.
            if (Action != null)
            {
                Action.DoAction();

                if (!Action.IsDone())
                {
                    return;
                }
            }

            CharacterActor Actor = GetCharacter(TargetID);
            if (Actor != null)
            {
                CurrentActor = Actor;

                // 双方各自有自己的超时计算，另外防止处理顺序导致玩家没有收到超时消息
                if (Utility.BitCheck(CurrentActor.StateFlag, (int)CharacterActor.CharacterActionFlag.AF_NpcControl))
                {
                    // An actor already under AI control runs the AI again, and its own turn timer
                    // is stopped so both clients treat it as timed out.
                    OnTurnTimeOut();
                    EventDispatcher.TriggerEvent(NewBattleEvent.StopTurnTimer);
                }
                else if (remainActorCount <= 0)
                {
                    // When remainActorCount has run out, this reply only starts a new round and
                    // does not begin the named actor's turn.
                    ResetAllTeams();

                    ++CurrentRound;
                }
                else
                {
                    // Mirrors DoTurn: buffs tick first, and a dead or immobile actor is passed on
                    // at once.
                    --remainActorCount;

                    // 确认结算动作指针
                    ResetActionReference();

                    // 角色行动逻辑
                    BuffComponent BuffCp = CurrentActor.GetActorComponent<BuffComponent>();
                    BuffCp.UpdateRound();

                    // 忽略死亡或者行动不可的人
                    if (CurrentActor.IsImmobility || CurrentActor.IsDead)
                    {
                        StartNextTurn(CurrentActor);
                        return;
                    }

                    EventDispatcher.TriggerEvent(NewBattleEvent.StopTurnTimer);

                    // 准备开始轮流程
                    EventDispatcher.TriggerEvent(BattleEvent.TurnNextActor);

                    // 准备开始单位的回合
                    EventDispatcher.TriggerEvent(BattleEvent.ActorStart, CurrentActor);

                    // 一轮开始：等待玩家选中一个方格
                    CurrentBattleState = BattleState.WaitForSelectTile;

                    // 不选择任何队友
                    SceneBase.SelectedActor = CurrentActor;
                    CurrentActor.StartTurn();
                }
            }
        }
    }

    /// <summary>
    /// Applies the server's result for one cast: it stops the turn timer, loads the result data
    /// into RecordingManager, sets the target and plays the skill. It then releases the pending
    /// reference taken by RequestCastSkill.
    /// </summary>
    public void OnRecieveCastSkillResponse(NetPacket Packet)
    {
        if ((lastSendPacketId <= lastReceivePacketId) && (Packet == null))
        {
            return;
        }

        // The counter is advanced even if the actor turns out to be unknown below.
        ++lastReceivePacketId;

        S2C_CastSkillResp Resp = GameClient.DeserializePacket<S2C_CastSkillResp>(Packet);

        // 根据ID取到Actor
        CharacterActor Actor = GetCharacter(Resp.id);
        // An unknown caster ends handling here, before the timer is stopped and before the pending
        // action reference is released.
        if (Actor == null)
        {
            return;
        }

        // 释放技能的时候，停止选手操作的超时计算
        EventDispatcher.TriggerEvent(NewBattleEvent.StopTurnTimer);

        // 如果是 0 的话，意味着行为为空操作
        if (Resp.skillId == 0)
        {
            // 战场显示'无行动'
            Affect.DisplayDefence(Actor, LanguageDB.GetContentById(1412), 2.0f);
            // A skill ID of 0 is an empty action. It shows a 2-second text on the actor and
            // returns without changing the action reference, matching RequestCastSkill, which does
            // not add one for skill 0.
            return;
        }

        // 把录像数据放入录像管理器
        RecordingManager.Instance.SetData(Resp.data);

        // 获取技能组件
        SkillComponent SkillCp = Actor.GetActorComponent<SkillComponent>();

        // 设置技能目标
        CharacterActor Target = GetCharacter(RecordingManager.Instance.ReadUInt());
        // The first uint of the result data is the target ID; an unknown target leaves the skill's
        // existing target list untouched.
        if (Target != null)
        {
            // The target list is cleared so that only the server's target is used.
            SkillCp.Targets.Clear();
            SkillCp.Targets.Add(Target);
        }

        // 播放发起方技能
        SkillCp.PlaySkill(Resp.skillId);

        // 行为结果同步结束
        DecreaseActionReference();
    }

    /// <summary>
    /// The result data holds a count followed by that many x, z integer pairs. For example, a count
    /// of 2 means five ints are read in total, giving a two-tile path.
    /// </summary>
    public void OnRecieveGetPathResponse(NetPacket Packet)
    {
        if ((lastSendPacketId <= lastReceivePacketId) && (Packet == null))
        {
            return;
        }

        // The counter advances even when the actor is unknown or the path is empty.
        ++lastReceivePacketId;

        S2C_GetPathResp Resp = GameClient.DeserializePacket<S2C_GetPathResp>(Packet);

        CharacterActor Character = BattleManager.GetCharacter(Resp.id);
        if (Character != null)
        {
            // 把录像数据放入录像管理器
            RecordingManager.Instance.SetData(Resp.data);
            
            // A count of zero or less means there is no path, and the actor stays where it is.
            int Count = RecordingManager.Instance.ReadInt();
            if (Count <= 0)
            {
                return;
            }

            List<TileID> Path = new List<TileID>(Count);
            for (int i = 0; i < Count; ++i)
            {
                int x = RecordingManager.Instance.ReadInt();
                int z = RecordingManager.Instance.ReadInt();
                Path.Add(new TileID(x, z));
            }

            MoveControlComponent MoveCp = Character.GetActorComponent<MoveControlComponent>();
            MoveCp.PlayPath(Path);
        }
    }

    /// <summary>
    /// The response carries the actor ID, a neighbor direction, and the x and z of the tile to
    /// return to. A zero actor ID or the zero tile means nothing to undo.
    /// </summary>
    public void OnRecieveCancelPathResponse(NetPacket Packet)
    {
        if ((lastSendPacketId <= lastReceivePacketId) && (Packet == null))
        {
            return;
        }

        ++lastReceivePacketId;

        // Fields are value1 for the actor ID, value2 for the neighbor direction index, and value3
        // and value4 for the return tile's coordinates.
        GM_FourUIntValue Resp = GameClient.DeserializePacket<GM_FourUIntValue>(Packet);

        if (Resp.value1 == 0)
        {
            return;
        }

        TileID TargetTileID = new TileID((int)Resp.value3, (int)Resp.value4);

        if (TargetTileID == TileID.Zero)
        {
            return;
        }

        // The neighbor in direction value2 only sets the facing: the actor ends up looking from
        // the return tile toward that neighbor.
        TileID NeighborTileID = TargetTileID.Neighbor((int)Resp.value2);

        CharacterActor Actor = BattleManager.GetCharacter(Resp.value1);
        if (Actor != null)
        {
            //需求已改，角色不再回退转身，故将角色当前朝向转到与该路点相同
            Actor.Direction = TileUtility.GetTileCoords_Hex(NeighborTileID) - TileUtility.GetTileCoords_Hex(TargetTileID);

            // CurrentTile is set before the position and tile occupancy are updated, since those
            // two steps work from the actor's tile.
            Actor.CurrentTile = TargetTileID;

            // 这里不需要关注其他玩家操作该角色的情况，位置数据必须同步
            Actor.UpdatePositionByTileID(TargetTileID);
            TileManager.Instance.SetTilesItem(Actor);

            // Restarts the actor's turn on the restored tile, so it can choose a move again.
            Actor.StartTurn();

            //回退操作成功后隐藏操作区（包含确认/取消点击区及确认底版背景）
            //ShowOperationFx使用必须确认组件已存在（即：先执行显示，再隐藏），否则组件未实例化时会先触发隐藏，该操作会导致cell包消失
            StageWidget WT = UIManager.Instance.GetWidget(UIWidgetID.Stage) as StageWidget;
            // The Stage widget must exist here; the result of the as-cast is used without a null
            // check.
            WT.ShowOperationFx();
        }
    }
    #endregion
}
