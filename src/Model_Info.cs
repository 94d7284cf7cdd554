/*
 * Plain data holders for a player's heroes, troops and castle buffs, each pairing a table row id
 * with its looked-up table record. PlayerHeroInfo adds derived values on top: movement that
 * regenerates over time up to the hero's table maximum, a display name adjusted by phase,
 * localized state text, and level-up and skill-equip checks that read global game state. Its LV
 * and Phase setters refresh the matching table record, so a level or phase change made through
 * them keeps heroLVDB and heroPhaseDB in step.
 */
#region

using System.Collections.Generic;
using Panda.TableDB;
using Panda.TableDB.Core;

#endregion

#region Hero

public class HeroTroopInfo
{
    public int dataId;
    public TroopDB dataSet;
    public AvatarModelDB avatarData;
    public int number;
    public int slot;
}

public class PlayerHeroInfo
{
    #region Members

    public uint dbid;
    public int dataId;
    public int time;
    public uint level = 1;
    public uint exp;
    public HeroState state;
    public HeroDB dataSet;
    public HeroLvDB heroLVDB;
    public HeroPhaseDB heroPhaseDB;
    public AvatarModelDB avatarData;
    /// <summary>
    /// Five map slots and five troop slots per hero; array entries start out default (troop entries
    /// null) until filled.
    /// </summary>
    public TileID[] slotInfos = new TileID[5];
    public HeroTroopInfo[] troopInfos = new HeroTroopInfo[5]; //0-4;
    public int[] skillDatas = new int[4];
    public int[] skillLvs = new int[4];
    public uint specialSkillLv;
    public uint specialSkillExp;
    public uint ranking;
    public uint hp;
    public uint mp;
    /// <summary>
    /// Base movement as of movementTime; the movement getter adds time-based recovery on top of it.
    /// </summary>
    private uint _movement;
    public int movementTime;
    public uint phase;
    public TileID mapPos = TileID.Null;
    public TileID pos = TileID.Null;
    private int isBalloonTips = -1;

    /// <summary>
    /// 点击使用道具的时间
    /// </summary>
    public Dictionary<uint, uint> itemCds = new Dictionary<uint, uint>(); 

    #endregion

    #region Properties

    public uint movement
    {
        get
        {            
            // Counts whole recovery intervals, using integer division. Example with the defaults:
            // 7300 seconds elapsed / 3600 = 2 intervals, times 500 gives +1000, then capped at
            // dataSet.movement. An elapsed time shorter than one interval adds nothing.
            int _time = (PandaTime.Instance.GetSecond() - movementTime)/
                        PandaConfig.Instance.ReadValue("mRecoverTime", 3600);

            if (_time < 0)
                return _movement;

            _time *= PandaConfig.Instance.ReadValue("mRecover", 500);
            uint _curMovement = _movement + (uint) _time;
            return _curMovement > (uint) dataSet.movement ? (uint) dataSet.movement : _curMovement;
        }
        // Stores the base value only; recovery is then counted from whatever movementTime
        // currently holds.
        set { _movement = value; }
    }

    public int IsBalloonTips
    {
        get { return isBalloonTips; }
        set
        {
            // Listeners are notified only on a real change, and the event carries dataId rather
            // than the new value.
            if (isBalloonTips == value)
                return;

            isBalloonTips = value;
            EventDispatcher.TriggerEvent(NewActorEvent.SetHeroBalloonTips, dataId);
        }
    }

    public uint LV
    {
        set
        {
            level = value;
            // Looks up the level record keyed by the new level; CanLevelUp reads expRequired from
            // this record.
            TableDB<HeroLvDB>.Table.TryGetValue((int) level, out heroLVDB);
        }
    }

    public uint Phase
    {
        set
        {
            phase = value;
            TableDB<HeroPhaseDB>.Table.TryGetValue((int) phase, out heroPhaseDB);
        }
    }

    public string Name
    {
        get
        {
            if (dataSet == null)
                return string.Empty;
            // Without a phase record, the plain table name is shown.
            return heroPhaseDB == null ? dataSet.Name : heroPhaseDB.GetPhaseName(dataSet.Name);
        }
    }

    public bool HasBetterEquipmentToEquip { get; set; }

    public bool HasEmptySkillSlot { get; set; }

    #endregion


    #region Method

    /// <summary>
    /// Copies identity, experience, state and table records only; dbid, slots, troops, skills,
    /// movement and positions stay as they were on the target. The final LV and Phase assignments
    /// redo both lookups, replacing the copied level and phase records.
    /// </summary>
    public void CopyTo(PlayerHeroInfo HeroInfo)
    {
        HeroInfo.dataId = dataId;
        HeroInfo.exp = exp;
        HeroInfo.state = state;
        HeroInfo.dataSet = dataSet;
        HeroInfo.heroLVDB = heroLVDB;
        HeroInfo.heroPhaseDB = heroPhaseDB;
        HeroInfo.avatarData = avatarData;

        HeroInfo.LV = level;
        HeroInfo.Phase = phase;
    }

    /// <summary>
    /// Any state without a case here yields an empty string.
    /// </summary>
    public string GetStateToString()
    {
        switch (state)
        {
            case HeroState.InCastle:
                return LanguageDB.GetContentById(LanguageConstant.LABEL_HERO_STATE_IN_CASTLE);
            case HeroState.OutCastle:
                return LanguageDB.GetContentById(LanguageConstant.LABEL_HERO_STATE_OUT_CASTLE);
            case HeroState.OccupyingMine:
                return LanguageDB.GetContentById(LanguageConstant.LABEL_HERO_STATE_OCCUPY_MINE);
            case HeroState.OccupyingFort:
                return LanguageDB.GetContentById(LanguageConstant.LABEL_HERO_STATE_OCCUPY_FORT);
            case HeroState.OccupyingMiracle:
                return LanguageDB.GetContentById(LanguageConstant.LABEL_HERO_STATE_OCCUPY_MIRACLE);
            case HeroState.Garrison:
                return LanguageDB.GetContentById(LanguageConstant.LABEL_HERO_STATE_GARRISON);
            case HeroState.Assistance:
                return LanguageDB.GetContentById(LanguageConstant.LABEL_HERO_STATE_ASSISTANCE);
            case HeroState.Injured:
                return LanguageDB.GetContentById(LanguageConstant.LABEL_HERO_STATE_INJURED);
        }

        return string.Empty;
    }

    public bool CanLevelUp()
    {
        // The hero's level cap follows the local player's Level.
        uint maxLv = HeroLvDB.GetMaxLvByStrongLv(GameWorld.localPlayer.Level);

        if (level >= maxLv)
            return false;

        // Pooled inventory experience plus the hero's own must reach the current level's
        // requirement. For example, exp 200 plus 300 usable against 600 required returns false.
        if (GameWorld.Inventory.UseableExp + exp < heroLVDB.expRequired)
            return false;

        return true;
    }

    /// <summary>
    /// HasEmptySkillSlot is only read here; it is set from outside this class.
    /// </summary>
    public bool CanEquipSkill()
    {
        if (state != HeroState.InCastle)
            return false;

        if (!HasEmptySkillSlot)
            return false;

        if (!GameWorld.Inventory.HasEquipableSkill(dataSet.vocation))
            return false;

        return true;
    }

    #endregion
}

#endregion

#region Troop

public class PlayerTroopInfo
{
    #region Members

    public int dataId;
    public TroopDB dataSet;
    public AvatarModelDB avatarData;
    public int number;
    public int time;
    public TroopState state;

    #endregion
}

#endregion

#region Buff

public class PlayerBuffInfo
{
    #region Members

    public int dataId;
    public int starTime;
    public int endTime;
    public int target;
    public CastleBuffDB dataSet;

    #endregion
}

#endregion
