using System.Collections.Generic;
using System.Linq;
using Panda.TableDB;
using UnityEngine;

/// <summary>
/// A skill of a character, from its SkillDB row. Played, it hits its targets at once and is
/// finished after Duration seconds; the rounds it must wait before its next cast count down at each
/// turn of its owner.
/// </summary>
public class SkillBase
{
    /// <summary>
    /// Seconds a skill plays.
    /// </summary>
    public const float Duration = 0.3f;

    private float startTime = float.MinValue;

    public SkillBase(int DataID)
    {
        this.DataID = DataID;
        DataSet = TableDB<SkillDB>.Table[DataID];
    }

    public int DataID { get; private set; }

    public SkillDB DataSet { get; private set; }

    public SkillTargetType TargetType
    {
        get { return DataSet.targetType; }
    }

    public string Name
    {
        get { return LanguageDB.GetContentById(DataSet.name); }
    }

    /// <summary>
    /// Rounds left before it can be cast again.
    /// </summary>
    public int RemainCD { get; set; }

    public bool IsFinished
    {
        get { return Time.time - startTime >= Duration; }
    }

    /// <summary>
    /// A paused skill holds the step that waits on it.
    /// </summary>
    public bool IsPaused { get; set; }

    /// <summary>
    /// Hits Targets, or sets the hp that Results give: pairs of an actor id and its hp after the
    /// hit. A cast computed here is recorded with its results for playback.
    /// </summary>
    public void Play(CharacterActor Caster, List<CharacterActor> Targets, uint[] Results)
    {
        startTime = Time.time;
        RemainCD = DataSet.cd;
        if (DataSet.range > 1)
        {
            // A ranged skill sends a missile, which lands as the skill ends.
            FlyerManager.Instance.Launch(Duration);
        }
        if (Results == null)
        {
            Results = Targets.SelectMany(Target => new[] { Target.ID, (uint)HpAfterHit(Caster, Target) }).ToArray();
            RecordingManager.Instance.Record(RecordingActionType.CastSkill, new[] { Caster.ID, (uint)DataID }.Concat(Results).ToArray());
        }
        for (int i = 0; i + 1 < Results.Length; i += 2)
        {
            CharacterActor Target = BattleManager.GetCharacter(Results[i]);
            int Change = (int)Results[i + 1] - Target.CurHp;
            Target.CurHp = (int)Results[i + 1];
            Debug.Log(string.Format("{0} casts {1} on {2}: {3} {4}, hp {5}/{6}", Caster.Name, Name, Target.Name,
                Change < 0 ? "damage" : "heal", System.Math.Abs(Change), Target.CurHp, Target.Hp));
        }
    }

    /// <summary>
    /// A heal gives power percent of the caster's attack, up to full hp. Other skills deal that
    /// less the target's defence, at least 1, and half of it to a defending target.
    /// </summary>
    private int HpAfterHit(CharacterActor Caster, CharacterActor Target)
    {
        int Value = Caster.GetAttribute(AttributeType.Attack) * DataSet.power / 100;
        if (DataSet.type == SkillType.Heal)
        {
            return System.Math.Min(Target.Hp, Target.CurHp + Value);
        }
        int Damage = System.Math.Max(1, Value - Target.GetAttribute(AttributeType.Defense));
        if (Utility.BitCheck(Target.StateFlag, (int)CharacterActor.CharacterActionFlag.AF_Defend))
        {
            Damage = System.Math.Max(1, Damage / 2);
        }
        return System.Math.Max(0, Target.CurHp - Damage);
    }
}

/// <summary>
/// The skills of a character: the default attack and up to four slots, the targets of the next
/// cast and the skill playing. A cast holds a BattleManager action reference until the skill has
/// finished. In a battle that is not local a cast is asked of the server, whose reply plays it.
/// </summary>
public class SkillComponent : ActorComponent, ISnapshotRecorder
{
    private readonly List<SkillBase> slots = new List<SkillBase>();
    private bool holdsReference;

    public SkillComponent(ActorBase Owner)
        : base(Owner)
    {
        Targets = new List<CharacterActor>();
        TargetTileID = TileID.Null;
        SetupSkills();
    }

    public List<CharacterActor> Targets { get; set; }

    public TileID TargetTileID { get; set; }

    public SkillBase DefaultSkill { get; private set; }

    /// <summary>
    /// The default attack when it strikes hard; the tables give it no skill of its own.
    /// </summary>
    public SkillBase DefaultCriticalSkill
    {
        get { return DefaultSkill; }
    }

    /// <summary>
    /// The skill played last, or null before the first.
    /// </summary>
    public SkillBase CurrentSkill { get; private set; }

    /// <summary>
    /// The id of the skill played last, -1 before the first.
    /// </summary>
    public int LastUsedSkillID { get; set; }

    /// <summary>
    /// The default skill and the slot skills by id.
    /// </summary>
    public Dictionary<int, SkillBase> SkillMap { get; private set; }

    /// <summary>
    /// True from SetupSkills until Preload.
    /// </summary>
    public bool bNeedPreload { get; private set; }

    public int Type => (int)ComponentType.Skill;

    /// <summary>
    /// Makes the skills of the owner's CharacterDB row: the default skill and the slots.
    /// </summary>
    public void SetupSkills()
    {
        CharacterDB Data = ((CharacterActor)Owner).CharacterData;
        DefaultSkill = new SkillBase(Data.defaultSkill);
        slots.Clear();
        foreach (int SkillID in Data.skills)
        {
            slots.Add(new SkillBase(SkillID));
        }
        SkillMap = slots.Prepend(DefaultSkill).GroupBy(Skill => Skill.DataID).ToDictionary(Same => Same.Key, Same => Same.First());
        LastUsedSkillID = -1;
        bNeedPreload = true;
    }

    /// <summary>
    /// Starts the component for a battle: fresh skills, no targets, nothing played.
    /// </summary>
    public void SetupComponent()
    {
        InitializeToSnapShotRecoveredState();
        SetupSkills();
    }

    /// <summary>
    /// Gives back the action reference of a skill still playing.
    /// </summary>
    public void DestroyComponent()
    {
        if (holdsReference)
        {
            holdsReference = false;
            BattleManager.DecreaseActionReference();
        }
    }

    /// <summary>
    /// The skills' effects need no loading here: marks them loaded.
    /// </summary>
    public void Preload()
    {
        bNeedPreload = false;
    }

    private CharacterActor Character
    {
        get { return (CharacterActor)Owner; }
    }

    /// <summary>
    /// Chooses Targets for a skill of that target type among the living characters. A skill on one
    /// enemy keeps a living enemy already chosen, else takes the nearest.
    /// </summary>
    public void SelectTarget(SkillTargetType TargetType)
    {
        IEnumerable<CharacterActor> Allies = BattleManager.Teams[Character.TeamID].Characters.Where(Actor => !Actor.IsDead);
        IEnumerable<CharacterActor> Rivals = BattleManager.Teams[1 - Character.TeamID].Characters.Where(Actor => !Actor.IsDead);
        List<CharacterActor> Chosen;
        switch (TargetType)
        {
            case SkillTargetType.OwnerSelf:
                Chosen = new List<CharacterActor> { Character };
                break;
            case SkillTargetType.AllOurTeam:
                Chosen = Allies.ToList();
                break;
            case SkillTargetType.AllEnemy:
                Chosen = Rivals.ToList();
                break;
            case SkillTargetType.MostInjuredAlly:
                Chosen = Allies.Where(Ally => Ally.CurHp < Ally.Hp).OrderBy(Ally => Ally.CurHp * 100 / Ally.Hp).Take(1).ToList();
                break;
            case SkillTargetType.MostInjuredEnemy:
                Chosen = Rivals.OrderBy(Rival => Rival.CurHp).Take(1).ToList();
                break;
            default:
                Chosen = Targets.Where(Target => Rivals.Contains(Target)).Take(1).ToList();
                if (Chosen.Count == 0)
                {
                    Chosen = Rivals.OrderBy(Rival => TileID.Distance(Character.CurrentTile, Rival.CurrentTile)).Take(1).ToList();
                }
                break;
        }
        Targets = Chosen;
    }

    /// <summary>
    /// Casts the skill of that id, -1 for the default skill; false where it has no target in range.
    /// </summary>
    public bool CastSkill(int SkillID)
    {
        return Cast(SkillID == -1 ? DefaultSkill : GetSkill(SkillID));
    }

    public bool CastSkillBySlot(int Slot)
    {
        return Cast(Slot < slots.Count ? slots[Slot] : null);
    }

    /// <summary>
    /// Whether the slot holds a skill that is ready and, unless bConditionMet says so already, has a
    /// target in range. Targets are left as they were.
    /// </summary>
    public bool CheckConditionBySlot(int Slot, bool bConditionMet)
    {
        return CheckCondition(GetSkillBySlot(Slot), bConditionMet);
    }

    /// <summary>
    /// CheckConditionBySlot for the skill of that id.
    /// </summary>
    public bool CheckCondition(int SkillID, bool bConditionMet)
    {
        return CheckCondition(GetSkill(SkillID), bConditionMet);
    }

    public int GetSkillCount()
    {
        return slots.Count;
    }

    /// <summary>
    /// The slot skill of that index, or null.
    /// </summary>
    public SkillBase GetSkillBySlot(int Slot)
    {
        return Slot >= 0 && Slot < slots.Count ? slots[Slot] : null;
    }

    /// <summary>
    /// The id of the slot skill of that index, -1 for an empty slot.
    /// </summary>
    public int GetSkillIdBySlot(int Slot)
    {
        SkillBase Skill = GetSkillBySlot(Slot);
        return Skill == null ? -1 : Skill.DataID;
    }

    /// <summary>
    /// Rounds before the skill of that id can be cast again; 0 for a skill the owner lacks.
    /// </summary>
    public int GetSkillCDRound(int SkillID)
    {
        SkillBase Skill = GetSkill(SkillID);
        return Skill == null ? 0 : Skill.RemainCD;
    }

    public int GetSkillCDRoundBySlot(int Slot)
    {
        return GetSkillCDRound(GetSkillIdBySlot(Slot));
    }

    /// <summary>
    /// The id of a slot skill ready to cast, chosen at random; the default skill's when none is.
    /// </summary>
    public int GetRandomSkill()
    {
        List<SkillBase> Ready = slots.Where(Skill => Skill.RemainCD == 0).ToList();
        return Ready.Count == 0 ? DefaultSkill.DataID : Ready[Random.Range(0, Ready.Count)].DataID;
    }

    public int GetTargetCount()
    {
        return Targets.Count;
    }

    /// <summary>
    /// Whether a skill is playing and holds the battle's action reference.
    /// </summary>
    public bool IsCastingSkill()
    {
        return holdsReference;
    }

    /// <summary>
    /// The owner defends instead of casting.
    /// </summary>
    public void Defend()
    {
        Character.Defend();
    }

    /// <summary>
    /// Plays a skill whose result the server sent: after the target id, which BattleManager has
    /// read, the data hold a count and as many pairs of an actor id and its hp after the hit.
    /// </summary>
    public void PlaySkill(uint SkillID)
    {
        uint[] Results = new uint[RecordingManager.Instance.ReadInt() * 2];
        for (int i = 0; i < Results.Length; ++i)
        {
            Results[i] = RecordingManager.Instance.ReadUInt();
        }
        PlaySkill((int)SkillID, Results);
    }

    /// <summary>
    /// Plays the skill of that id on Targets, its hits computed here.
    /// </summary>
    public void PlaySkill(int SkillID)
    {
        PlaySkill(SkillID, null);
    }

    /// <summary>
    /// Plays the skill of that id on Targets; Results, if given, are the hp it leaves (see
    /// SkillBase.Play).
    /// </summary>
    public void PlaySkill(int SkillID, uint[] Results)
    {
        SkillBase Skill = GetSkill(SkillID);
        if (Skill == null)
        {
            return;
        }
        CurrentSkill = Skill;
        LastUsedSkillID = SkillID;
        BattleManager.CurrentBattleState = BattleState.ActionInProgress;
        BattleManager.IncreaseActionReference();
        holdsReference = true;
        Skill.Play(Character, Targets, Results);
    }

    /// <summary>
    /// The default skill or the slot skill of that id, or null.
    /// </summary>
    public SkillBase GetSkill(int SkillID)
    {
        return DefaultSkill.DataID == SkillID ? DefaultSkill : slots.FirstOrDefault(Skill => Skill.DataID == SkillID);
    }

    /// <summary>
    /// The owner's turn: the skills' waits count down.
    /// </summary>
    public override void StartTurn()
    {
        foreach (SkillBase Skill in slots.Where(Skill => Skill.RemainCD > 0))
        {
            --Skill.RemainCD;
        }
    }

    /// <summary>
    /// Gives the action reference back once the skill has finished.
    /// </summary>
    public override void UpdateComponent()
    {
        if (holdsReference && CurrentSkill.IsFinished && !CurrentSkill.IsPaused)
        {
            holdsReference = false;
            BattleManager.DecreaseActionReference();
        }
    }

    /// <summary>
    /// A frame of the skill playing; the battle's skills take no input, so only the frame counts.
    /// </summary>
    public void UpdateSkill(int FrameCount, int InputType, int InputSubType)
    {
        UpdateComponent();
    }

    #region Encrypt/Decrypt

    /// <summary>
    /// Nothing to check: the snapshot holds the skills' whole state.
    /// </summary>
    public void CheckForSyncResult()
    {
    }

    /// <summary>
    /// No targets and nothing playing, as before a snapshot is read.
    /// </summary>
    public void InitializeToSnapShotRecoveredState()
    {
        DestroyComponent();
        Targets = new List<CharacterActor>();
        TargetTileID = TileID.Null;
        CurrentSkill = null;
    }

    /// <summary>
    /// Writes the id of the skill played last and the rounds each slot skill waits.
    /// </summary>
    public void Encrypt(SnapShot SnapData)
    {
        SnapData.WriteInt(LastUsedSkillID);
        foreach (SkillBase Skill in slots)
        {
            SnapData.WriteInt(Skill.RemainCD);
        }
    }

    /// <summary>
    /// Reads what Encrypt wrote.
    /// </summary>
    public void Decrypt(SnapShot SnapData)
    {
        LastUsedSkillID = SnapData.ReadInt();
        foreach (SkillBase Skill in slots)
        {
            Skill.RemainCD = SnapData.ReadInt();
        }
    }

    #endregion

    private bool CheckCondition(SkillBase Skill, bool bConditionMet)
    {
        if (Skill == null || Skill.RemainCD > 0)
        {
            return false;
        }
        List<CharacterActor> Kept = Targets;
        bool Met = bConditionMet || TargetsInRange(Skill).Count > 0;
        Targets = Kept;
        return Met;
    }

    private bool Cast(SkillBase Skill)
    {
        if (Skill == null || TargetsInRange(Skill).Count == 0)
        {
            return false;
        }
        if (GameWorld.Mission.IsLocal)
        {
            PlaySkill(Skill.DataID, null);
        }
        else
        {
            BattleManager.RequestCastSkill((uint)Skill.DataID, Character.ID, Targets[0].ID);
        }
        return true;
    }

    /// <summary>
    /// Selects the skill's targets and keeps those in its range.
    /// </summary>
    private List<CharacterActor> TargetsInRange(SkillBase Skill)
    {
        SelectTarget(Skill.TargetType);
        Targets = Targets.Where(Target => TileID.Distance(Character.CurrentTile, Target.CurrentTile) <= Skill.DataSet.range).ToList();
        return Targets;
    }
}
