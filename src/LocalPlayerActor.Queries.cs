using System.Collections.Generic;
using Panda.Packet;
using Panda.TableDB;

/// <summary>
/// The queries of the player's state.
/// </summary>
public partial class LocalPlayerActor
{
    #region Heroes

    public PlayerHeroInfo GetHeroInfoByDBID(uint Dbid)
    {
        PlayerHeroInfo Hero;
        return HeroInfosMap.TryGetValue(Dbid, out Hero) ? Hero : null;
    }

    public PlayerHeroInfo GetHeroInfoByDataId(int DataId) => FindHero(Hero => Hero.dataId == DataId);

    /// <summary>
    /// The hero on tile (X, Z) of the line-up.
    /// </summary>
    public PlayerHeroInfo GetHeroInfoByPos(int X, int Z) => FindHero(Hero => Hero.pos.X == X && Hero.pos.Z == Z);

    private PlayerHeroInfo FindHero(System.Predicate<PlayerHeroInfo> Match)
    {
        foreach (PlayerHeroInfo Hero in HeroInfosMap.Values)
        {
            if (Match(Hero))
            {
                return Hero;
            }
        }
        return null;
    }

    private int CountHeroes(System.Predicate<PlayerHeroInfo> Match)
    {
        int Count = 0;
        foreach (PlayerHeroInfo Hero in HeroInfosMap.Values)
        {
            Count += Match(Hero) ? 1 : 0;
        }
        return Count;
    }

    /// <summary>
    /// The hero's state; InCastle for a dbid the player lacks.
    /// </summary>
    public HeroState GetHeroStateByDBID(uint Dbid)
    {
        PlayerHeroInfo Hero = GetHeroInfoByDBID(Dbid);
        return Hero == null ? HeroState.InCastle : Hero.state;
    }

    public TileID GetHeroPosByDataId(int DataId)
    {
        PlayerHeroInfo Hero = GetHeroInfoByDataId(DataId);
        return Hero == null ? TileID.Null : Hero.pos;
    }

    /// <summary>
    /// The heroes by level, then phase, both highest first, then by hero id.
    /// </summary>
    public List<PlayerHeroInfo> GetSortedHeroList()
    {
        List<PlayerHeroInfo> Heroes = new List<PlayerHeroInfo>(HeroInfosMap.Values);
        Heroes.Sort((A, B) => A.level != B.level ? B.level.CompareTo(A.level) : A.phase != B.phase ? B.phase.CompareTo(A.phase) : A.dataId.CompareTo(B.dataId));
        return Heroes;
    }

    public bool IsHeroInjured() => FindHero(Hero => Hero.state == HeroState.Injured) != null;

    /// <summary>
    /// The player's hero of that id in the current battle, or null.
    /// </summary>
    public HeroActor GetHeroActorByDataId(int DataId)
    {
        BattleScene Scene = SceneManager.Instance.CurrentScene as BattleScene;
        if (Scene == null)
        {
            return null;
        }
        foreach (Team Team in Scene.Teams.Values)
        {
            foreach (CharacterActor Actor in Team.Heroes)
            {
                if (Actor is HeroActor && Actor.DataID == DataId)
                {
                    return (HeroActor)Actor;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// How many heroes may be out of the castle at once: the VIP's number and the technology's.
    /// </summary>
    public int GetMaxOutCastleNum() => HeroGoOutNumbers + (int)GetTechnologyAddition((int)TechnologySubType.Hero_GoOut);

    /// <summary>
    /// The heroes out in the world: out of the castle, on a mine, fort or miracle, or assisting.
    /// </summary>
    public int GetCurrentOutCastleNum() => CountHeroes(Hero => Hero.state != HeroState.InCastle && Hero.state != HeroState.Garrison && Hero.state != HeroState.Injured);

    /// <summary>
    /// Whether a hero in the castle with movement left could go out now.
    /// </summary>
    public bool CheckHaveCanMoveHero() => GetCurrentOutCastleNum() < GetMaxOutCastleNum() && FindHero(Hero => Hero.state == HeroState.InCastle && Hero.movement > 0) != null;

    public int GetInCastleNum() => CountHeroes(Hero => Hero.state == HeroState.InCastle);

    public int GetHealthyHeroNum() => CountHeroes(Hero => Hero.state != HeroState.Injured);

    public bool CheckAllHeroUpgradePhase() => FindHero(Hero => CheckHeroUpgradePhase(Hero.dataId)) != null;

    /// <summary>
    /// Whether the hero of that id has the level its next phase needs.
    /// </summary>
    public bool CheckHeroUpgradePhase(int HeroId)
    {
        PlayerHeroInfo Hero = GetHeroInfoByDataId(HeroId);
        HeroPhaseDB Next;
        return Hero != null && TableDB<HeroPhaseDB>.Table.TryGetValue((int)Hero.phase + 1, out Next) && Hero.level >= Next.levelRequired;
    }

    public bool HasHeroCanLevelUp() => FindHero(Hero => Hero.CanLevelUp()) != null;

    public bool HasHeroCanEquipSkill() => FindHero(Hero => Hero.CanEquipSkill()) != null;

    #endregion

    #region Technology

    /// <summary>
    /// The addition of a TechnologySubType, 0 before the player researched it.
    /// </summary>
    public float GetTechnologyAddition(int Type)
    {
        float Addition;
        return technologies.TryGetValue(Type, out Addition) ? Addition : 0f;
    }

    /// <summary>
    /// The resource of a mine, 0 gold to 5 mithril, or -1 for another building.
    /// </summary>
    private static int MineResource(BuildingType Type) => Type >= BuildingType.GoldMine1 && Type <= BuildingType.MithrilMine3 ? (Type - BuildingType.GoldMine1) / 3 : -1;

    /// <summary>
    /// The technology of a mine's resource whose gold one is Gold (its others run from Wood to
    /// Mithril), or 0 for another building.
    /// </summary>
    private float GetMineAddition(BuildingType Type, TechnologySubType Wood, TechnologySubType Gold)
    {
        int Resource = MineResource(Type);
        return Resource < 0 ? 0f : GetTechnologyAddition(Resource == 0 ? (int)Gold : (int)Wood + Resource - 1);
    }

    public float GetTechnologyLimitAddtion(BuildingType Type) => GetMineAddition(Type, TechnologySubType.Store_Wood, TechnologySubType.Store_Gold);

    public float GetTechnologyToMineYieldAddtion(BuildingType Type) => GetMineAddition(Type, TechnologySubType.Collect_Wood, TechnologySubType.Collect_Gold);

    /// <summary>
    /// The technology of a barracks, from the dragons' one First on in BuildingType's order.
    /// </summary>
    private float GetBarracksAddition(BuildingType Type, TechnologySubType First)
    {
        return Type >= BuildingType.DragonBarracks && Type <= BuildingType.DevilBarracks ? GetTechnologyAddition((int)First + (Type - BuildingType.DragonBarracks)) : 0f;
    }

    public float GetTechnologyTroopRecoverAddtion(BuildingType Type) => GetBarracksAddition(Type, TechnologySubType.DragonBarracks_Recovery);

    public float GetTechnologyTroopLimitAddtion(BuildingType Type) => GetBarracksAddition(Type, TechnologySubType.DragonBarracks_StoreUp);

    /// <summary>
    /// Whether an item's buff speeds up the mine's yield now.
    /// </summary>
    public bool IsYieldAccelerateByItem(BuildingType Type)
    {
        PlayerBuffInfo Buff;
        return BuildingBuffInfosMap.TryGetValue(Type, out Buff) && Buff.endTime > PandaTime.Instance.GetSecond();
    }

    public int WarHallUpperLimit => WarHallTroopLimit + (int)GetTechnologyAddition((int)TechnologySubType.WarHall_StroeUp);

    public int HospitalUpperLimit => HospitalTroopLimit + (int)GetTechnologyAddition((int)TechnologySubType.Hospital_CapacityIncrease);

    /// <summary>
    /// The player's troops of that tier in the war hall.
    /// </summary>
    public int GetWarHallTroopNumber(int TierLv)
    {
        int Number = 0;
        foreach (PlayerTroopInfo Troop in NormalTroopsInfoMap.Values)
        {
            Number += Troop.dataSet != null && Troop.dataSet.tier == TierLv ? Troop.number : 0;
        }
        return Number;
    }

    public int GetWarHallTroopsNumber()
    {
        int Number = 0;
        foreach (PlayerTroopInfo Troop in NormalTroopsInfoMap.Values)
        {
            Number += Troop.number;
        }
        return Number;
    }

    #endregion

    #region Garrison

    public bool IsHeroInGarrison(uint Dbid) => GetGarrisonSlotOfHero(Dbid) != null;

    private S2C_GarrisonInfo GetGarrisonSlotOfHero(uint Dbid)
    {
        foreach (S2C_GarrisonInfo Info in garrison.Values)
        {
            if (Info.dbid == Dbid)
            {
                return Info;
            }
        }
        return null;
    }

    public PlayerHeroInfo GetGarrisonBySlot(uint Index) => GetHeroInfoByDBID(GetGarrisonDbidBySlot(Index));

    public PlayerHeroInfo GetAllianceGarrisonBySlot(uint Index)
    {
        PlayerHeroInfo Hero;
        return allianceGarrison.TryGetValue(Index, out Hero) ? Hero : null;
    }

    /// <summary>
    /// The dbid of the player's hero on the slot, 0 for an empty one.
    /// </summary>
    public uint GetGarrisonDbidBySlot(uint Slot)
    {
        S2C_GarrisonInfo Info;
        return garrison.TryGetValue(Slot, out Info) ? Info.dbid : 0;
    }

    /// <summary>
    /// The slot of the player's hero with that ranking on the wall, uint.MaxValue for none.
    /// </summary>
    public uint GetGarrisonSlotIndexByRanking(uint Ranking)
    {
        foreach (S2C_GarrisonInfo Info in garrison.Values)
        {
            if (Info.ranking == Ranking)
            {
                return Info.slot;
            }
        }
        return uint.MaxValue;
    }

    public int GetGarrisonCount() => garrison.Count;

    public int GetAllianceGarrisonCount() => allianceGarrison.Count;

    public int CurrentGarrisonCount => GetGarrisonCount() + GetAllianceGarrisonCount();

    #endregion

    #region World

    /// <summary>
    /// Moves the camera to the tile of a search result: the search id holds it as X * 10000 + Y.
    /// </summary>
    public void TrackToSearchPosition(uint SearchId) => TrackToPosition(new Point2D((int)(SearchId / 10000), (int)(SearchId % 10000)));

    public void TrackToSearchPosition(int TileX, int TileY, int LevelType, uint DbId, WorldSearchType SearchType)
    {
        worldSearchType = SearchType;
        WorldSearchMonsterLevel = LevelType;
        TrackToPosition(new Point2D(TileX, TileY));
    }

    private void TrackToPosition(Point2D Point)
    {
        searchPoint = Point;
        PandaCamera.Current.TrackToPosition(Point.X, Point.Y, 0.0f);
    }

    /// <summary>
    /// The id of a search's entry: the search type in the high half, the row of its table in the
    /// low one.
    /// </summary>
    public uint GetWorldSearchId(int SearchType, uint TableIndex) => ((uint)SearchType << 16) | TableIndex;

    /// <summary>
    /// Whether a miracle is open: any past the locked state.
    /// </summary>
    public bool MiracleIsOpen()
    {
        foreach (MiracleStateInfo Info in miracles.Values)
        {
            if ((MiracleState)Info.state != MiracleState.MIRACLE_STATE_LOCKED)
            {
                return true;
            }
        }
        return false;
    }

    public MiracleStateInfo GetMiracleInfo(int Uuid)
    {
        MiracleStateInfo Info;
        return miracles.TryGetValue(Uuid, out Info) ? Info : null;
    }

    public MiracleManifestoInfo GetDeclarationInfo(int Type, int MiracleId) => declarationDigestList.Find(Info => Info.type == Type && Info.miracleId == MiracleId);

    public int GetManifestoContByMiracleId(int MiracleId) => declarationDigestList.FindAll(Info => Info.miracleId == MiracleId).Count;

    /// <summary>
    /// Seconds until the declaration of war on that server ends (0 when none runs).
    /// </summary>
    public int GetDeclareWarLeftTime(uint ServerId) => WarLeftTime(ServerId, false);

    /// <summary>
    /// Seconds until the attack on that server ends (0 when none runs).
    /// </summary>
    public int GetAttackLeftTime(uint ServerId) => WarLeftTime(ServerId, true);

    private int WarLeftTime(uint ServerId, bool Attack)
    {
        GM_ThreeUIntValue War;
        if (!declaredWars.TryGetValue(ServerId, out War))
        {
            return 0;
        }
        int Left = (int)(Attack ? War.value3 : War.value2) - PandaTime.Instance.GetSecond();
        return Left > 0 ? Left : 0;
    }

    #endregion
}
