using System.Collections.Generic;
using System.Linq;
using Panda.TableDB;
using UnityEngine;

/// <summary>
/// A loaded scene. The main scene holds nothing of the battle; BattleScene holds a battlefield.
/// </summary>
public class SceneBase
{
    /// <summary>
    /// The character the player has selected, or null.
    /// </summary>
    public static CharacterActor SelectedActor { get; set; }

    public virtual void Load(SceneDB Row)
    {
    }

    public virtual void Unload()
    {
    }

    /// <summary>
    /// A frame passes.
    /// </summary>
    public virtual void Update()
    {
    }
}

/// <summary>
/// The battle scene of the current mission: the battlefield, the ally line-up of the mission and
/// its rival units (or, in a battle the server plays along, the teams of its snapshot), each on its
/// tile, in the teams of the BattleManager it creates. The battle starts as the scene loads, plays
/// a round after the other (each recorded, or played back from RecordingManager) and ends the
/// mission; the settings' QuitAfterBattle then quits the game.
/// </summary>
public class BattleScene : SceneBase
{
    private BattleManager battleManager;
    private uint lastActorId;

    public Dictionary<int, Team> Teams
    {
        get { return BattleManager.Teams; }
    }

    public override void Load(SceneDB Row)
    {
        TileManager.Instance.CreateTiles(Row.width, Row.height);
        if (!RecordingManager.Instance.IsPlaying)
        {
            RecordingManager.Instance = new RecordingManager();
        }
        battleManager = new BattleManager();
        if (GameWorld.Mission.IsLocal)
        {
            PlaceLocalMission();
        }
        else
        {
            battleManager.Decrypt(new SnapShot(GameWorld.Mission.BattleData));
        }

        foreach (Team T in Teams.Values)
        {
            foreach (CharacterActor Character in T.Characters)
            {
                Debug.Log(string.Format("Team {0}: {1}", T.ID, Character));
            }
        }

        EventDispatcher.AddEventListener(BattleEvent.RoundChanged, OnRoundChanged);
        EventDispatcher.AddEventListener<CharacterActor>(BattleEvent.ActorStart, OnActorStart);
        EventDispatcher.AddEventListener<BattleState>(BattleEvent.StateChanged, OnStateChanged);
        EventDispatcher.AddEventListener<RecordingActionType, uint[]>(RecordingEvent.ExecuteAction, OnExecuteAction);
        UIManager.Instance.ShowDialog(UIWidgetID.Stage, null);
        battleManager.Initialize();
        battleManager.StartNextTurn(null);
    }

    /// <summary>
    /// The teams of the local mission: the ally line-up and the mission's rival units.
    /// </summary>
    private void PlaceLocalMission()
    {
        BattleManager.CurrentBattleData = TableDB<BattleDB>.Table[GameWorld.Mission.CurrentMission.battle];
        for (int Slot = 0; Slot < TacticsComponent.SLOT_COUNT; ++Slot)
        {
            HeroTacticsInfo Info = GameWorld.Mission.GetHeroTacticsInfo(Slot);
            if (Info != null)
            {
                Place(GameConstant.BATTLE_TEAM_ALLY, new HeroActor(++lastActorId, Info.dataId), Info.pos);
            }
        }
        foreach (string Unit in GameWorld.Mission.CurrentMission.rivalList)
        {
            string[] Parts = Unit.Split(':');
            int DataID = int.Parse(Parts[1]);
            CharacterActor Character = Parts[0] == "hero" ? (CharacterActor)new HeroActor(++lastActorId, DataID) : new TroopActor(++lastActorId, DataID);
            Place(GameConstant.BATTLE_TEAM_RIVAL, Character, new TileID(int.Parse(Parts[2]), int.Parse(Parts[3])));
        }
    }

    public override void Unload()
    {
        EventDispatcher.RemoveEventListener(BattleEvent.RoundChanged, OnRoundChanged);
        EventDispatcher.RemoveEventListener<CharacterActor>(BattleEvent.ActorStart, OnActorStart);
        EventDispatcher.RemoveEventListener<BattleState>(BattleEvent.StateChanged, OnStateChanged);
        EventDispatcher.RemoveEventListener<RecordingActionType, uint[]>(RecordingEvent.ExecuteAction, OnExecuteAction);
        battleManager.Destroy();
        battleManager = null;
        BattleManager.ResetTeams();
        TileManager.Instance.Destroy();
    }

    /// <summary>
    /// Runs a frame of every character's components.
    /// </summary>
    public override void Update()
    {
        foreach (Team T in Teams.Values)
        {
            foreach (CharacterActor Character in T.Characters)
            {
                Character.UpdateComponents();
            }
        }
    }

    private static void Place(int TeamID, CharacterActor Character, TileID Tile)
    {
        Character.CurrentTile = Tile;
        Character.UpdatePositionByTileID(Tile);
        TileManager.Instance.SetTilesItem(Character);
        BattleManager.AddCharacter(TeamID, Character);
    }

    /// <summary>
    /// A round has begun; its first turn starts on the next frame, if the scene is still loaded.
    /// A round past MaxRound has no turn: StartNextTurn's state check ends the battle. In playback
    /// the recording starts the turns.
    /// </summary>
    private void OnRoundChanged()
    {
        Debug.Log(string.Format("Round {0}", BattleManager.CurrentRound));
        if (!RecordingManager.Instance.IsPlaying)
        {
            TimerScheduler.AddTimer(0u, 0, () =>
            {
                if (battleManager != null && BattleManager.CurrentRound > BattleManager.MaxRound)
                {
                    battleManager.StartNextTurn(null);
                }
                else if (battleManager != null)
                {
                    battleManager.StartNextRound();
                }
            });
        }
    }

    private void OnActorStart(CharacterActor Actor)
    {
        Debug.Log(string.Format("{0}'s turn, hp {1}/{2}", Actor.Name, Actor.CurHp, Actor.Hp));
        RecordingManager.Instance.Record(RecordingActionType.StartTurn, Actor.ID, (uint)BattleManager.CurrentRound);
    }

    private void OnStateChanged(BattleState State)
    {
        Debug.Log(string.Format("Battle over in round {0}: {1}", BattleManager.CurrentRound, State));
        if (PandaConfig.Instance.ReadValue("QuitAfterBattle", false))
        {
            Application.Quit();
        }
    }

    /// <summary>
    /// Plays a recorded action: a turn's start (actor, round) goes straight on to the next action;
    /// a move (actor, x, z) and a cast (actor, skill, then the hp it left) go on when they end,
    /// through BattleManager.
    /// </summary>
    private void OnExecuteAction(RecordingActionType Type, uint[] Parameters)
    {
        CharacterActor Actor = BattleManager.GetCharacter(Parameters[0]);
        switch (Type)
        {
            case RecordingActionType.StartTurn:
                EventDispatcher.TriggerEvent(ActorEvent.NextRound, Actor, (int)Parameters[1]);
                EventDispatcher.TriggerEvent(BattleEvent.ActorStart, Actor);
                RecordingManager.Instance.ReadAction();
                break;
            case RecordingActionType.FindPath:
                Actor.GetActorComponent<MoveControlComponent>().StartPath(new TileID((int)Parameters[1], (int)Parameters[2]));
                break;
            case RecordingActionType.CastSkill:
                Actor.GetActorComponent<SkillComponent>().PlaySkill((int)Parameters[1], Parameters.Skip(2).ToArray());
                break;
        }
    }
}

/// <summary>
/// Loads the scenes by their SceneDB id, one at a time.
/// </summary>
public class SceneManager : IManager
{
    public static SceneManager Instance;

    /// <summary>
    /// The SceneDB id of the main scene.
    /// </summary>
    public readonly int MAIN_SCENE_ID = 1;

    /// <summary>
    /// The SceneDB id of the arena, where the battles the server plays along are fought.
    /// </summary>
    public readonly int ARENA_SCENE_ID = 3;

    /// <summary>
    /// Where the current battlefield's middle tile lies from the world's origin; a tile's world
    /// position is its coords less this.
    /// </summary>
    public static Vector3 CurrentGridOffset { get; private set; }

    public SceneBase CurrentScene { get; private set; }

    public bool Initialize()
    {
        return true;
    }

    public void Update()
    {
        if (CurrentScene != null)
        {
            CurrentScene.Update();
        }
    }

    public void Destroy()
    {
        if (CurrentScene != null)
        {
            CurrentScene.Unload();
            CurrentScene = null;
        }
    }

    /// <summary>
    /// Unloads the current scene and loads the one of SceneID.
    /// </summary>
    public void LoadScene(int SceneID)
    {
        SceneDB Row = TableDB<SceneDB>.Table[SceneID];
        Destroy();
        SceneBase.SelectedActor = null;
        CurrentGridOffset = TileUtility.GetTileCoords_Hex(new TileID(Row.width / 2, Row.height / 2));
        CurrentScene = Row.type == SceneType.Normal ? new SceneBase() : new BattleScene();
        CurrentScene.Load(Row);
        Debug.Log(string.Format("Scene {0} loaded", SceneID));
    }
}
