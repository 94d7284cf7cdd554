/*
 * Keeps the local player's state as the server reports it, and sends the requests that change it.
 * Initialize registers one handler per reply type on the packets instance. Each handler
 * deserializes its packet and overwrites the matching field or map. Full-list replies clear their
 * map first. Single updates insert, replace or remove one entry keyed by dbid, dataId, slot, tier
 * or type. Most request methods only send a packet, so local state changes only when a reply comes
 * back. CreateModel must run before InitializeData and Destroy, which both reach the inventory and
 * activity components it adds.
 */
using System;
using System.Collections.Generic;
using LitJson;
using Panda.Packet;
using Panda.TableDB;
using UnityEngine;

/// <summary>
/// A building of the player: its type, level and the second its upgrade ends (0 when none runs).
/// </summary>
public class BuildingInfo
{
    /// <summary>
    /// Repeats the BuildingType key under which SetBuilding stores this entry in BuildingInfoMap.
    /// </summary>
    public BuildingType type;
    public uint level;
    /// <summary>
    /// Copied unchanged from S2C_BuildingInfo.time by SetBuilding, which builds a fresh
    /// BuildingInfo on every update instead of editing an old one.
    /// </summary>
    public int time;
}

/// <summary>
/// The player's own actor (GameWorld.localPlayer): the state the server sends about the player,
/// the requests that change it and the queries the UI asks. Requests go through the logic client
/// (nothing is sent without one); a request without arguments carries an empty GM_UIntValue.
/// Replies are handled from Initialize to Destroy. The queries for heroes, garrison, technology
/// and the world are in LocalPlayerActor.Queries.cs.
/// </summary>
public partial class LocalPlayerActor : ActorBase
{
    #region Constants

    /// <summary>
    /// The scout results and the element results below overlap in value: 1 is both
    /// ERR_SCOUT_SUCCEED and ERR_ELEMENT_NO_EXIST. A code means nothing until you know which group
    /// it belongs to. The scout codes skip 6.
    /// </summary>
    public const int ERR_SCOUT_SUCCEED = 1;
    public const int ERR_SCOUT_DIAMOND_UNENOUGH = 2;
    public const int ERR_SCOUT_CD = 3;
    public const int ERR_SCOUT_TARGET_NOT_EXIST = 4;
    public const int ERR_SCOUT_DATA_ERR = 5;
    public const int ERR_SCOUT_IN_WAR_FOG = 7;
    /// <summary>
    /// Element results run from 1 to 16, then resume at 20 and continue to 51. Success and failure
    /// codes are mixed in the same range, so a caller must test for the exact success constant
    /// rather than for a sign or a range.
    /// </summary>
    public const int ERR_ELEMENT_NO_EXIST = 1;
    public const int ERR_ELEMENT_HERO_NO_EXIST = 2;
    public const int ERR_ELEMENT_POS_ERROR = 3;
    public const int ERR_ELEMENT_HERO_MOVEMENT_NO_ENOUGH = 4;
    public const int ERR_ELEMENT_AVATAR_NO_EXIST = 5;
    public const int ERR_ELEMENT_CANT_ATTACK_SELF = 6;
    public const int ERR_ELEMENT_ALREADY_HAVE_HERO = 7;
    public const int ERR_ELEMENT_HERO_ENTER_MINE_SUC = 8;
    public const int ERR_ELEMENT_MINE_COUNT_LIMIT = 9;
    public const int ERR_ELEMEN_GIVE_UP_MINE_SUC = 10;
    public const int ERR_ELEMEN_COLLECT_MINE_SUC = 11;
    public const int ERR_ELEMEN_LEAVE_SUC = 12;
    public const int ERR_ELEMEN_SLOT_ERR = 13;
    public const int ERR_ELEMEN_PERMISSION_ERR = 14;
    public const int ERR_ELEMEN_HAS_END_ERR = 15;
    public const int ERR_ELEMEN_LEVEL_LIMIT = 16;
    public const int ERR_ELEMENT_OCCUPY_SUCCESS = 20;
    public const int ERR_ELEMENT_OCCUPY_FAIL = 21;
    public const int ERR_ELEMENT_DISARM_SUCCESS = 22;
    public const int ERR_ELEMENT_ONLY_ONE_SLOT = 23;
    public const int ERR_ELEMENT_IN_SAME_ALLIANCE = 24;
    public const int ERR_ELEMENT_HERO_NOT_IN_SLOT = 25;
    public const int ERR_ELEMENT_HERO_NOT_IN_CASTLE = 26;
    public const int ERR_ELEMENT_TELEPORT_SUCCESS = 27;
    public const int ERR_ELEMENT_TELEPORT_IN_CD = 28;
    public const int ERR_ELEMENT_IN_BATTLE = 29;
    public const int ERR_ELEMENT_MONSTER_ERROR = 30;
    public const int ERR_ELEMENT_HERO_GOOUT_LIMIT = 31;
    public const int ERR_ELEMENT_ENTER_SUC = 32;
    public const int ERR_CASTLE_PROTECTTIME_UNATTACK = 33;
    public const int ERR_ELEMENT_MONSTER_LV_LIMIT = 34;
    public const int ERR_CITYWALL_ASSISTANCE_SU = 35;
    public const int ERR_ELEMENT_DIS_ASSISTANCE_SU = 36;
    public const int ERR_ELEMENT_NOT_IN_ALLIANCE = 37;
    public const int ERR_ELEMENT_HERO_IN_BATTLE = 38;
    public const int ERR_ELEMENT_ATTACK_CASTLE_IN_CD = 39;
    public const int ERR_ELEMENT_COLLECT_MINE_FAILED = 40;
    public const int ERR_ELEMENT_MAGICWELL_VISIT_SUC = 41;
    public const int ERR_ELEMENT_ATK_CASTLE_SUC = 42;
    public const int ERR_ELEMENT_ATK_CASTLE_FAIL = 43;
    public const int ERR_ELEMENT_ATK_HERO_SUC = 44;
    public const int ERR_ELEMENT_ATK_HERO_FAIL = 45;
    public const int ERR_ELEMENT_ATK_BOSS_SUC = 46;
    public const int ERR_ELEMENT_ATK_BOSS_FAIL = 47;
    public const int ERR_ELEMENT_ATK_MONSTER_SUC = 48;
    public const int ERR_ELEMENT_ATK_MONSTER_FAIL = 49;
    public const int ERR_ELEMENT_OPENCHEST_SUC = 50;
    public const int ERR_ELEMENT_PICKRES_SUC = 51;

    /// <summary>
    /// Queries of the HTTP server, filled with string.Format.
    /// </summary>
    public const string MANIFESTO_QUERY_MANIFESTO = "get_manifesto?type={0}&keys={1}&dbid={2}";
    /// <summary>
    /// The two comment queries take the same six arguments in the same order: type, key, start,
    /// count, dbid, server id. Only the endpoint differs, so a caller can fill either one with the
    /// same string.Format call.
    /// </summary>
    public const string MANIFESTO_QUERY_COMMENT = "get_manifesto?type={0}&key={1}&start={2}&count={3}&dbid={4}&server_id={5}";
    public const string ALLIANCE_QUERY_COMMENT = "get_post?type={0}&key={1}&start={2}&count={3}&dbid={4}&server_id={5}";
    public const string ALLIANCE_QUERY_NEW_MESSAGE = "get_post?type={0}&key={1}&dbid={2}&server_id={3}";
    /// <summary>
    /// Both put templates take an action, a token and a key. The token is the one
    /// RequestMiracleToken asks for. The JSON body is not part of the query;
    /// RequestDeclarationByHttpPost sends it separately.
    /// </summary>
    public const string PUT_MANIFESTO = "put_manifesto?action={0}&token={1}&key={2}";
    public const string ALLIANCE_PUT_MANIFESTO = "put_post?action={0}&token={1}&key={2}";

    /// <summary>
    /// Zero means success, and every failure is negative, with -1000 kept apart for an unknown
    /// outcome.
    /// </summary>
    public const int EC_MANIFESTO_SUC = 0;
    public const int EC_MANIFESTO_ARG_ERR = -1;
    public const int EC_MANIFESTO_TOKEN_ERR = -2;
    public const int EC_MANIFESTO_OPERATED = -3;
    public const int EC_MANIFESTO_COMMENT_LIMIT = -4;
    public const int EC_MANIFESTO_UNKNOWN = -1000;

    /// <summary>
    /// The flags of C2S_GetServerTimeReq, echoed in S2C_GetServerTimeResp.flag.
    /// </summary>
    private const uint TimeStamp = 0, TimeEscape = 1, TimeZone = 2, TimeTick = 3;

    #endregion

    #region State

    /// <summary>
    /// Owns only the reply registrations made in Initialize; Destroy removes them all through it.
    /// Requests are sent through the static PlayerPackets.Send instead, so sending does not depend
    /// on this instance.
    /// </summary>
    private readonly PlayerPackets packets = new PlayerPackets();

    /// <summary>
    /// Written only by SetBaseInformation; RequestPlayerRename does not change it locally.
    /// </summary>
    public string Name;
    public Channel ChannelType { get; set; }
    /// <summary>
    /// These seven resources have private setters, and only OnReceivePlayerAttribute assigns them,
    /// all from the same packet. GetTreasures reads them by TreasureType.
    /// </summary>
    public ulong Diamond { get; private set; }
    public ulong Coin { get; private set; }
    public ulong Wood { get; private set; }
    public ulong Stone { get; private set; }
    public ulong Iron { get; private set; }
    public ulong Crystal { get; private set; }
    public ulong Mithril { get; private set; }
    /// <summary>
    /// Written by both SetBaseInformation and OnReceivePlayerAttribute, so it holds whichever of
    /// those two replies arrived last.
    /// </summary>
    public uint Level { get; set; }
    public uint SceneId { get; set; }
    public int GuideID { get; set; }
    public int ForceGuideID { get; set; }
    public uint AllianceContribute { get; set; }
    public uint ChargeSum { get; set; }
    public uint DailyDegree { get; set; }
    public uint SevenTaskEndTime { get; set; }
    public uint SevenTaskState { get; set; }
    /// <summary>
    /// Copied from vipInfo.level whenever a VIP update arrives. It is also publicly settable.
    /// </summary>
    public uint VipLevel { get; set; }
    public uint ScoutCount { get; set; }
    public int TeleportCdTime { get; set; }
    /// <summary>
    /// Like the resources, only the attribute sync writes it.
    /// </summary>
    public uint Energy { get; private set; }
    public uint MonthCardTime { get; set; }
    public uint LuxuryCardTime { get; set; }
    public uint MonthCardState { get; set; }
    public ActivityStatus FirestRechargeStatus { get; private set; }
    public string CurrentPayOrderId { get; set; }
    public int CurrentPayItemId { get; set; }
    /// <summary>
    /// Both fighting powers come from the same attribute sync as the resources.
    /// </summary>
    public int HerosFightingPower { get; private set; }
    public int TroopsFightingPower { get; private set; }

    /// <summary>
    /// The seconds since the server opened and its time zone, as S2C_GetServerTimeResp sent them.
    /// </summary>
    public uint ServerTimeEscape;
    /// <summary>
    /// Kept exactly as the server sent it; nothing here converts or applies it to the game clock.
    /// </summary>
    public uint ServerTimeZone;

    public VipDB vipDataSet;
    /// <summary>
    /// Null until the first S2C_VipInfoUpdate arrives. VipOrders guards against that null, so the
    /// VIP values below read 0 until then.
    /// </summary>
    public S2C_VipInfo vipInfo;
    /// <summary>
    /// Replaced as a whole list by OnReceiveVipGifts, not merged with the previous one.
    /// </summary>
    public List<uint> vipGiftList = new List<uint>();
    /// <summary>
    /// The whole last attribute packet is kept as received, besides the fields copied out of it.
    /// </summary>
    public S2C_PlayerAttribute syncInfo;

    /// <summary>
    /// The VIP values by VipState, from vipInfo.
    /// </summary>
    public List<int> VipOrders => vipInfo == null ? new List<int>() : vipInfo.orders;
    /// <summary>
    /// Each property reads one slot of VipOrders. The VipState value is the index. Example: if
    /// orders holds [0, 3, 5], the state with value 2 reads 5, and any state of value 3 or more
    /// reads 0.
    /// </summary>
    public int DailyBarrackStockBuyTimes => GetVipValue(VipOrders, VipState.DAILY_BARRACK_STOCK_BUY_TIMES);
    public int DailyEnergyBuyTimes => GetVipValue(VipOrders, VipState.DAILY_ENERGY_BUY_TIMES);
    public int DailyMissionResetTimes => GetVipValue(VipOrders, VipState.DAILY_MISSION_RESET_TIMES);
    /// <summary>
    /// Combined with the Hero_GoOut technology addition in GetMaxOutCastleNum.
    /// </summary>
    public int HeroGoOutNumbers => GetVipValue(VipOrders, VipState.HERO_GOOUT_NUMBERS);
    public int MineOccupyTimes => GetVipValue(VipOrders, VipState.MINE_OCCUPY_TIMES);
    public int DailyFreeSpyTime => GetVipValue(VipOrders, VipState.DAILY_FREE_SPY_TIME);
    public int MissionSweepRequiredStars => GetVipValue(VipOrders, VipState.MISSION_SWEEP_REQUIRED_STARS);
    public int TeleportCdReduce => GetVipValue(VipOrders, VipState.TELEPORT_CD_REDUCE);
    public int FreebuildTime => GetVipValue(VipOrders, VipState.FREE_BUILD_TIME);
    public int AcademyFreeAccelerateTime => GetVipValue(VipOrders, VipState.ACADEMY_FREE_ACCELERATE_TIME);
    public int AcademyUpperCD => GetVipValue(VipOrders, VipState.ACADEMY_UPPER_CD);
    public int HospitalFreeCureTimes => GetVipValue(VipOrders, VipState.HOSPITAL_FREE_CURE_TIMES);
    /// <summary>
    /// HospitalUpperLimit and WarHallUpperLimit add the matching technology addition to these two
    /// base values.
    /// </summary>
    public int HospitalTroopLimit => GetVipValue(VipOrders, VipState.HOSPITAL_TROOP_LIMIT);
    public int WarHallTroopLimit => GetVipValue(VipOrders, VipState.WARHALL_TROOP_LIMIT);
    public int ArenaChallengeTimes => GetVipValue(VipOrders, VipState.ARENA_CHALLENGE_TIMES);
    public int CityWallRepairTimes => GetVipValue(VipOrders, VipState.CITYWALL_REPAIR_TIMES);
    public int UseMovementItemNum => GetVipValue(VipOrders, VipState.MOVEMENT_ITEM);

    /// <summary>
    /// ReadHero reuses the HeroInfosMap entry with the same dbid, so a best hero can be the very
    /// object kept in the map, and edits to one show in the other. A dbid that is not in the map
    /// produces a separate object that is never added to the map.
    /// </summary>
    public PlayerHeroInfo PveBestHeroInfo { get; private set; }
    public PlayerHeroInfo PvpBestHeroInfo { get; private set; }
    public PlayerHeroInfo GuideHeroInfo { get; set; }
    /// <summary>
    /// Keyed by the hero's dbid; AddHero replaces the entry of an existing dbid rather than adding
    /// a second one.
    /// </summary>
    public Dictionary<uint, PlayerHeroInfo> HeroInfosMap { get; private set; }

    /// <summary>
    /// The castle buffs by CastleBuffDB id, and those on a building by its BuildingType.
    /// </summary>
    public Dictionary<int, PlayerBuffInfo> BuffInfosMap { get; private set; }
    /// <summary>
    /// SetCastleBuff stores the same PlayerBuffInfo object in this map and in BuffInfosMap. For a
    /// given building, only the buff set last is kept here.
    /// </summary>
    public Dictionary<BuildingType, PlayerBuffInfo> BuildingBuffInfosMap { get; private set; }

    /// <summary>
    /// Holds one map per TroopState, each keyed by troop dataId. The constructor creates every map
    /// up front, so the four properties below always find their state's map.
    /// </summary>
    private readonly Dictionary<TroopState, Dictionary<int, PlayerTroopInfo>> troops = new Dictionary<TroopState, Dictionary<int, PlayerTroopInfo>>();
    public Dictionary<int, PlayerTroopInfo> NormalTroopsInfoMap => troops[TroopState.Normal];
    public Dictionary<int, PlayerTroopInfo> InjuredTroopsInfoMap => troops[TroopState.Injured];
    public Dictionary<int, PlayerTroopInfo> HealingTroopsInfoMap => troops[TroopState.Healing];
    public Dictionary<int, PlayerTroopInfo> HealedTroopsInfoMap => troops[TroopState.Healed];

    /// <summary>
    /// Troops in stock by tier: the number and the seconds one takes to recover.
    /// </summary>
    private readonly Dictionary<int, S2C_GetTroopInBarrackResp> troopStocks = new Dictionary<int, S2C_GetTroopInBarrackResp>();

    /// <summary>
    /// Set both by the full building reply and by their own single update packets.
    /// </summary>
    public S2C_BuildQueueInfo FreeBuildQueueInfo { get; private set; }
    public S2C_BuildQueueInfo VipBuildQueueInfo { get; private set; }
    public Dictionary<BuildingType, BuildingInfo> BuildingInfoMap { get; private set; }

    /// <summary>
    /// These three values come from the three slots of S2C_HospitalInfoUpdate, in order.
    /// </summary>
    public int HospitalCurrentTroopNumber { get; private set; }
    public int HospitalExpansionTime { get; private set; }
    public int HospitalExpansionTotalTime { get; private set; }
    public int HealingMaxTime { get; set; }
    public int AllMineFullTime { get; set; }

    /// <summary>
    /// The city wall's hit points, as the garrison replies send them, and its repair cooldown.
    /// </summary>
    public uint CityWallUpperLimit { get; private set; }
    /// <summary>
    /// Like CityWallUpperLimit, it is set both by the full garrison reply and by its own update
    /// packet.
    /// </summary>
    public int CityWallCdTime { get; private set; }
    public EGarrisonOrder GarrisonOrder { get; private set; }
    /// <summary>
    /// Keyed by wall slot, and holds only occupied slots. SetGarrisonSlot removes a slot when the
    /// reply brings dbid 0.
    /// </summary>
    private readonly Dictionary<uint, S2C_GarrisonInfo> garrison = new Dictionary<uint, S2C_GarrisonInfo>();
    /// <summary>
    /// Keyed by slot. Each entry is a PlayerHeroInfo built by SetAllianceGarrisonSlot from the few
    /// fields the server sends.
    /// </summary>
    private readonly Dictionary<uint, PlayerHeroInfo> allianceGarrison = new Dictionary<uint, PlayerHeroInfo>();

    /// <summary>
    /// The technology additions by TechnologySubType.
    /// </summary>
    private readonly Dictionary<int, float> technologies = new Dictionary<int, float>();

    /// <summary>
    /// Every announcement received stays in this list. newAnnouncements holds only those not yet
    /// collected by GetNewAnnouncementList.
    /// </summary>
    private readonly List<GM_Announcement> announcements = new List<GM_Announcement>();
    private readonly List<GM_Announcement> newAnnouncements = new List<GM_Announcement>();

    public uint MaxMonsterLv { get; set; }
    public int WorldSearchMonsterLevel { get; set; }
    /// <summary>
    /// Records the sequence of the last SearchElements call.
    /// </summary>
    public uint WorldSearchRequestSequence { get; private set; }
    public int worldSearchLevel;
    public int worldSearchSelectItemIndex;
    /// <summary>
    /// TrackToPosition sets this just before it moves the camera.
    /// </summary>
    public Point2D searchPoint;
    public WorldSearchType worldSearchType;

    /// <summary>
    /// Keyed by each miracle's uuid, and rebuilt from scratch by every S2C_MiracleInfoResp.
    /// </summary>
    private readonly Dictionary<int, MiracleStateInfo> miracles = new Dictionary<int, MiracleStateInfo>();
    /// <summary>
    /// Replaced as a whole list by each S2C_MiracleManifestosResp. GetDeclarationInfo and
    /// GetManifestoContByMiracleId search it.
    /// </summary>
    public List<MiracleManifestoInfo> declarationDigestList = new List<MiracleManifestoInfo>();
    /// <summary>
    /// Keyed by server id (value1). WarLeftTime reads value2 as the second the declaration ends and
    /// value3 as the second the attack ends.
    /// </summary>
    private readonly Dictionary<uint, GM_ThreeUIntValue> declaredWars = new Dictionary<uint, GM_ThreeUIntValue>();

    #endregion

    public LocalPlayerActor(uint ID) : base(ID)
    {
        HeroInfosMap = new Dictionary<uint, PlayerHeroInfo>();
        BuffInfosMap = new Dictionary<int, PlayerBuffInfo>();
        BuildingBuffInfosMap = new Dictionary<BuildingType, PlayerBuffInfo>();
        BuildingInfoMap = new Dictionary<BuildingType, BuildingInfo>();
        // Steps the enum from Normal up to, but not including, Count. Every value in that range
        // gets its own empty map, so the troops indexer never misses for any state below Count.
        for (TroopState State = TroopState.Normal; State < TroopState.Count; ++State)
        {
            troops[State] = new Dictionary<int, PlayerTroopInfo>();
        }
    }

    #region Life

    /// <summary>
    /// The value of State in Orders (the VIP values by VipState), 0 where Orders lacks it.
    /// </summary>
    public int GetVipValue(List<int> Orders, VipState State)
    {
        // Any state whose value reaches past the end of the list reads 0 instead of throwing. That
        // is how an empty or short order list gives every VIP value as 0.
        return (int)State < Orders.Count ? Orders[(int)State] : 0;
    }

    /// <summary>
    /// Registers the handlers of the replies the state keeps.
    /// </summary>
    public bool Initialize()
    {
        // A lambda handles each reply that needs only a deserialize and an assignment. Named
        // methods handle the replies that merge into maps or touch several fields.
        packets.Register(NetPacketType.S2C_PlayerCellInfo, Packet => SetBaseInformation(GameClient.DeserializePacket<S2C_PlayerCellInfo>(Packet)));
        packets.Register(NetPacketType.S2C_PlayerAttributeSync, OnReceivePlayerAttribute);
        packets.Register(NetPacketType.S2C_VipInfoUpdate, OnReceiveVipInfo);
        packets.Register(NetPacketType.S2C_VipGiftUpdate, OnReceiveVipGifts);
        packets.Register(NetPacketType.S2C_GetServerTimeResp, OnReceiveServerTime);
        packets.Register(NetPacketType.S2C_GetHeroInfosResp, OnReceiveHeroInfos);
        // Unlike OnReceiveHeroInfos, this path does not skip a hero with no HeroDB row, so such a
        // hero is added with a null dataSet.
        packets.Register(NetPacketType.S2C_HeroInfoUpdate, Packet => AddHero(ReadHero(GameClient.DeserializePacket<S2C_PlayerHeroInfo>(Packet))));
        packets.Register(NetPacketType.S2C_HeroTroopInfoUpdate, Packet => SetHeroTroop(GameClient.DeserializePacket<S2C_HeroTroopInfo>(Packet)));
        packets.Register(NetPacketType.S2C_HeroSlotInfoUpdate, Packet => SetHeroSlot(GameClient.DeserializePacket<S2C_HeroSlotInfo>(Packet)));
        packets.Register(NetPacketType.S2C_HeroStateUpdate, OnReceiveHeroState);
        packets.Register(NetPacketType.S2C_HeroExperienceUpdate, OnReceiveHeroExperience);
        packets.Register(NetPacketType.S2C_HeroLevelUpdate, OnReceiveHeroLevel);
        packets.Register(NetPacketType.S2C_HeroPhaseUpdate, OnReceiveHeroPhase);
        packets.Register(NetPacketType.S2C_HeroItemCDs, OnReceiveHeroItemCds);
        // Only the best-hero fields are assigned here. AddHero is not called, so a best hero is
        // not inserted into HeroInfosMap.
        packets.Register(NetPacketType.S2C_PveBestHeroInfoUpdate, Packet => PveBestHeroInfo = ReadHero(GameClient.DeserializePacket<S2C_PlayerHeroInfo>(Packet)));
        packets.Register(NetPacketType.S2C_PvpBestHeroInfoUpdate, Packet => PvpBestHeroInfo = ReadHero(GameClient.DeserializePacket<S2C_PlayerHeroInfo>(Packet)));
        packets.Register(NetPacketType.S2C_PlayerTroopInfosUpdate, OnReceivePlayerTroopInfos);
        packets.Register(NetPacketType.S2C_PlayerTroopInfoUpdate, Packet => SetPlayerTroop(GameClient.DeserializePacket<S2C_PlayerTroopInfo>(Packet)));
        packets.Register(NetPacketType.S2C_GetTroopStockResp, OnReceiveTroopStock);
        packets.Register(NetPacketType.S2C_BuildingInfosUpdate, OnReceiveBuildingInfos);
        packets.Register(NetPacketType.S2C_BuildingInfoUpdate, Packet => SetBuilding(GameClient.DeserializePacket<S2C_BuildingInfo>(Packet)));
        packets.Register(NetPacketType.S2C_FreeBuildQueueInfoUpdate, Packet => FreeBuildQueueInfo = GameClient.DeserializePacket<S2C_BuildQueueInfo>(Packet));
        packets.Register(NetPacketType.S2C_VipBuildQueueInfoUpdate, Packet => VipBuildQueueInfo = GameClient.DeserializePacket<S2C_BuildQueueInfo>(Packet));
        packets.Register(NetPacketType.S2C_HospitalInfoUpdate, OnReceiveHospitalInfo);
        packets.Register(NetPacketType.S2C_TechnologyInfosUpdate, OnReceiveTechnologyInfos);
        packets.Register(NetPacketType.S2C_GetCastleBuffInfoResp, OnReceiveCastleBuffs);
        packets.Register(NetPacketType.S2C_CastleBuffInfoUpdate, Packet => SetCastleBuff(GameClient.DeserializePacket<GM_CastleBuff>(Packet)));
        packets.Register(NetPacketType.S2C_GetGarrisonInfosResp, OnReceiveGarrisonInfos);
        packets.Register(NetPacketType.S2C_GarrisonInfoUpdate, Packet => SetGarrisonSlot(GameClient.DeserializePacket<S2C_GarrisonInfo>(Packet)));
        packets.Register(NetPacketType.S2C_AllianceGarrisonInfoUpdate, Packet => SetAllianceGarrisonSlot(GameClient.DeserializePacket<S2C_AllianceGarrisonInfo>(Packet)));
        // These two single updates overwrite the same fields that OnReceiveGarrisonInfos sets from
        // the full reply.
        packets.Register(NetPacketType.S2C_GarrisonOrderUpdate, Packet => GarrisonOrder = (EGarrisonOrder)GameClient.DeserializePacket<GM_UIntValue>(Packet).value);
        packets.Register(NetPacketType.S2C_CityWallHpUpdate, Packet => CityWallUpperLimit = GameClient.DeserializePacket<GM_UIntValue>(Packet).value);
        packets.Register(NetPacketType.S2C_CityWallCdTimeUpdate, Packet => CityWallCdTime = GameClient.DeserializePacket<GM_IntValue>(Packet).value);
        packets.Register(NetPacketType.S2C_AnnouncementResult, OnReceiveAnnouncement);
        packets.Register(NetPacketType.S2C_MiracleInfoResp, OnReceiveMiracleInfos);
        // The new list replaces the old one, so any reference to the previous list still held
        // elsewhere stops changing.
        packets.Register(NetPacketType.S2C_MiracleManifestosResp, Packet => declarationDigestList = GameClient.DeserializePacket<S2C_MiracleManifestosResp>(Packet).infos);
        packets.Register(NetPacketType.S2C_QueryDeclareWarListResp, OnReceiveDeclareWarList);
        // The method group binds to GameWorld.Mission when Initialize runs, so a later replacement
        // of GameWorld.Mission does not redirect this handler.
        packets.Register(NetPacketType.S2C_BattleInfo, GameWorld.Mission.OnReceiveBattleInfo);
        // Initialize has no failing path; it returns true after every registration.
        return true;
    }

    public void Destroy()
    {
        // Replies are unregistered first, so no handler runs while the two components are being
        // destroyed.
        packets.UnregisterAll();
        GameWorld.Inventory.DestroyComponent();
        GetActorComponent<ActivityComponent>().DestroyComponent();
    }

    /// <summary>
    /// Gives the player its components: the items (GameWorld.Inventory) and the activities.
    /// </summary>
    public void CreateModel()
    {
        // GameWorld.Inventory is assigned before the component is added. Both components are added
        // before either is initialized, so each Initialize can already find the other through the
        // actor.
        GameWorld.Inventory = new InventoryComponent(this);
        AddActorComponent(GameWorld.Inventory);
        AddActorComponent(new ActivityComponent(this));
        GameWorld.Inventory.Initialize();
        GetActorComponent<ActivityComponent>().Initialize();
    }

    /// <summary>
    /// The player as the world shows it (S2C_PlayerCellInfo).
    /// </summary>
    public void SetBaseInformation(S2C_PlayerCellInfo Info)
    {
        Name = Info.name;
        Level = Info.level;
        // StateFlag belongs to the base actor and is stored as an int cast of the packet's flag.
        StateFlag = (int)Info.stateFlag;
    }

    /// <summary>
    /// Asks for the player's state, as a login does: time, heroes, troops, buildings, garrison,
    /// technology, castle buffs, items and activities.
    /// </summary>
    public void InitializeData()
    {
        // Only sends requests; nothing is awaited here. GetGarrisonBySlot resolves slot dbids
        // through HeroInfosMap, so it returns null for a slot whose hero has not arrived yet.
        RequestServerTime();
        RequestHeroInfos();
        RequestPlayerTroopInfos();
        RequestBuildingInfos();
        // The garrison request has no wrapper method and is sent directly with the empty argument.
        PlayerPackets.Send(NetPacketType.C2S_RequestGarrisonInfos, new GM_UIntValue());
        RequestTechnologyInfos();
        RequestCastleBuffInfos();
        GameWorld.Inventory.RequestInventoryInfos();
        GetActorComponent<ActivityComponent>().GetActivityList();
    }

    #endregion

    #region Player

    public void RequestTavernInfo() => PlayerPackets.Send(NetPacketType.C2S_RequestTavernInfo, new GM_UIntValue());

    public void RequestBlackMarket() => PlayerPackets.Send(NetPacketType.C2S_RequestBlackMarketItems, new GM_UIntValue());

    /// <summary>
    /// Name changes locally only when a later S2C_PlayerCellInfo arrives, not when this is sent.
    /// </summary>
    public void RequestPlayerRename(string NewName) => PlayerPackets.Send(NetPacketType.C2S_RquestPlayerRename, new GM_StringValue { value = NewName });

    public void RequestPlayerSignatureRename(string Signature) => PlayerPackets.Send(NetPacketType.C2S_RquestPlayerSignatureRename, new GM_StringValue { value = Signature });

    public void RequestPlayerIconChange(string Icon) => PlayerPackets.Send(NetPacketType.C2S_RequestPlayerIconChange, new GM_StringValue { value = Icon });

    public void OnReceivePlayerAttribute(NetPacket Packet)
    {
        // Every field is overwritten from the packet on each sync, including Level, which
        // SetBaseInformation also writes.
        syncInfo = GameClient.DeserializePacket<S2C_PlayerAttribute>(Packet);
        Diamond = syncInfo.diamond;
        Coin = syncInfo.coin;
        Wood = syncInfo.wood;
        Stone = syncInfo.stone;
        Iron = syncInfo.iron;
        Crystal = syncInfo.crystal;
        Mithril = syncInfo.mithril;
        Level = syncInfo.level;
        Energy = syncInfo.energy;
        SceneId = syncInfo.sceneId;
        HerosFightingPower = syncInfo.herosFightingPower;
        TroopsFightingPower = syncInfo.troopsFightingPower;
    }

    private void OnReceiveVipInfo(NetPacket Packet)
    {
        vipInfo = GameClient.DeserializePacket<S2C_VipInfo>(Packet);
        // VipLevel is a copy, so it can differ from vipInfo.level only if someone sets the public
        // property afterward.
        VipLevel = vipInfo.level;
    }

    public void RequestVipGiftInfo() => PlayerPackets.Send(NetPacketType.C2S_RequestVipGiftInfo, new GM_UIntValue());

    /// <summary>
    /// The bought levels replace the list wholesale.
    /// </summary>
    private void OnReceiveVipGifts(NetPacket Packet) => vipGiftList = GameClient.DeserializePacket<S2C_GetVipGiftInfoResp>(Packet).vipGiftBoughtLevels;

    /// <summary>
    /// The VIP level is sent as the only value of the request.
    /// </summary>
    public void BuyVipGift(uint VipLevel) => PlayerPackets.Send(NetPacketType.C2S_BuyVipGift, new GM_UIntValue { value = VipLevel });

    public ulong GetTreasures(TreasureType Type)
    {
        switch (Type)
        {
            case TreasureType.Diamond: return Diamond;
            case TreasureType.Coin: return Coin;
            case TreasureType.Wood: return Wood;
            case TreasureType.Stone: return Stone;
            case TreasureType.Iron: return Iron;
            case TreasureType.Crystal: return Crystal;
            case TreasureType.Mithril: return Mithril;
        }
        // Any TreasureType outside these seven reads 0.
        return 0;
    }

    /// <summary>
    /// The server's time stamp (and tick) sets the game clock; the escape and the zone are kept.
    /// </summary>
    public void OnReceiveServerTime(NetPacket Packet)
    {
        S2C_GetServerTimeResp Resp = GameClient.DeserializePacket<S2C_GetServerTimeResp>(Packet);
        // The stamp and the tick both resync the game clock with the same value. A flag outside
        // the four constants is ignored.
        if (Resp.flag == TimeStamp || Resp.flag == TimeTick)
        {
            PandaTime.Instance.Sync((int)Resp.value);
        }
        else if (Resp.flag == TimeEscape)
        {
            ServerTimeEscape = Resp.value;
        }
        else if (Resp.flag == TimeZone)
        {
            ServerTimeZone = Resp.value;
        }
    }

    /// <summary>
    /// Asks for the time stamp, the seconds since the server opened and its time zone.
    /// </summary>
    public void RequestServerTime()
    {
        // All three requests go to the same packet type. Each reply is told apart only by its
        // echoed flag in OnReceiveServerTime.
        RequestServerTimeStamp();
        RequestServerTimeEscape();
        RequestServerTimeZone();
    }

    public void RequestServerTimeStamp() => PlayerPackets.Send(NetPacketType.C2S_GetServerTimeReq, new GM_UIntValue { value = TimeStamp });

    public void RequestServerTimeEscape() => PlayerPackets.Send(NetPacketType.C2S_GetServerTimeReq, new GM_UIntValue { value = TimeEscape });

    public void RequestServerTimeZone() => PlayerPackets.Send(NetPacketType.C2S_GetServerTimeReq, new GM_UIntValue { value = TimeZone });

    public void GetServerTickReq() => PlayerPackets.Send(NetPacketType.C2S_GetServerTimeReq, new GM_UIntValue { value = TimeTick });

    public List<GM_Announcement> GetAnnouncementList() => announcements;

    /// <summary>
    /// The announcements come since the last call.
    /// </summary>
    public List<GM_Announcement> GetNewAnnouncementList()
    {
        // Copies before clearing, so the caller gets every new announcement exactly once, and a
        // second call with nothing new returns an empty list.
        List<GM_Announcement> New = new List<GM_Announcement>(newAnnouncements);
        newAnnouncements.Clear();
        return New;
    }

    private void OnReceiveAnnouncement(NetPacket Packet)
    {
        GM_Announcement Announcement = GameClient.DeserializePacket<GM_Announcement>(Packet);
        // The same object goes into both lists, so clearing newAnnouncements leaves the full
        // history untouched.
        announcements.Add(Announcement);
        newAnnouncements.Add(Announcement);
    }

    #endregion

    #region Heroes

    public void RequestBestHeroInfo() => PlayerPackets.Send(NetPacketType.C2S_RequestBestHeroInfo, new GM_UIntValue());

    public void RequestHeroInfos() => PlayerPackets.Send(NetPacketType.C2S_RequestHeroInfos, new GM_UIntValue());

    public void RequestHeroItemCds(uint HeroDbid) => PlayerPackets.Send(NetPacketType.C2S_RequestHeroItemCds, new GM_UIntValue { value = HeroDbid });

    /// <summary>
    /// The second each item was last used on a hero.
    /// </summary>
    public void OnReceiveHeroItemCds(NetPacket Packet)
    {
        S2C_GetHeroItemCdsResp Resp = GameClient.DeserializePacket<S2C_GetHeroItemCdsResp>(Packet);
        PlayerHeroInfo Hero = GetHeroInfoByDBID(Resp.heroDbid);
        // A reply for a hero not in HeroInfosMap is dropped.
        if (Hero == null)
        {
            return;
        }
        foreach (GM_TwoUIntValue Cd in Resp.cds)
        {
            // value1 is the item and value2 the second it was last used. Entries are set one by
            // one, so items missing from the reply keep their earlier seconds.
            Hero.itemCds[Cd.value1] = Cd.value2;
        }
    }

    private void OnReceiveHeroInfos(NetPacket Packet)
    {
        S2C_GetHeroInfosResp Resp = GameClient.DeserializePacket<S2C_GetHeroInfosResp>(Packet);
        // The map is cleared before ReadHero runs. ReadHero then finds no existing entry, so every
        // hero becomes a new object, and objects held from before the reply (such as
        // PveBestHeroInfo) are no longer the ones in the map.
        HeroInfosMap.Clear();
        foreach (S2C_PlayerHeroInfo Info in Resp.heroInfos)
        {
            // A hero whose dataId has no HeroDB row is logged and left out. Troop and slot infos
            // sent for it are later dropped, because their hero lookup fails.
            if (!TableDB<HeroDB>.Table.ContainsKey(Info.dataId))
            {
                LogUtility.Warning(string.Format("Hero {0} skipped: no HeroDB row {1}", Info.dbid, Info.dataId));
                continue;
            }
            AddHero(ReadHero(Info));
        }
        // Troops and slots are applied only after every hero is in the map, since both look their
        // hero up by dbid and ignore misses.
        Resp.troopInfos.ForEach(SetHeroTroop);
        Resp.slotInfos.ForEach(SetHeroSlot);
        foreach (PlayerHeroInfo Hero in GetSortedHeroList())
        {
            Debug.Log(string.Format("Hero {0} {1}: level {2}, {3}, movement {4}", Hero.dbid, Hero.Name, Hero.level, Hero.GetStateToString(), Hero.movement));
        }
    }

    /// <summary>
    /// A hero from the server's info: the one of that dbid updated, or a new one.
    /// </summary>
    private PlayerHeroInfo ReadHero(S2C_PlayerHeroInfo Info)
    {
        // Updates the existing hero in place when the dbid is known, so references to that hero
        // see the new values.
        PlayerHeroInfo Hero = GetHeroInfoByDBID(Info.dbid) ?? new PlayerHeroInfo();
        Hero.dbid = Info.dbid;
        Hero.dataId = Info.dataId;
        TableDB<HeroDB>.Table.TryGetValue(Info.dataId, out Hero.dataSet);
        // A missing HeroDB row leaves dataSet null. avatarData is then set to null rather than
        // dereferencing it.
        Hero.avatarData = Hero.dataSet == null ? null : Hero.dataSet.AvatarData;
        Hero.LV = Info.level;
        Hero.Phase = Info.phase;
        Hero.exp = Info.exp;
        Hero.time = Info.time;
        Hero.state = (HeroState)Info.actionFlag;
        Hero.pos = new TileID(Info.pos_x, Info.pos_z);
        Hero.mapPos = new TileID(Info.map_x, Info.map_z);
        // The array keeps its own length. Missing skills become 0 and extra ones are dropped.
        // Example: a length-4 array with two sent skills a and b becomes [a, b, 0, 0].
        for (int i = 0; i < Hero.skillDatas.Length; ++i)
        {
            Hero.skillDatas[i] = i < Info.skillDatas.Count ? Info.skillDatas[i] : 0;
        }
        Hero.specialSkillLv = Info.specialSkillLv;
        Hero.specialSkillExp = Info.specialSkillExp;
        Hero.hp = Info.hp;
        Hero.mp = Info.mp;
        Hero.movement = Info.movement;
        Hero.movementTime = Info.movementTime;
        return Hero;
    }

    private void SetHeroTroop(S2C_HeroTroopInfo Info)
    {
        PlayerHeroInfo Hero = GetHeroInfoByDBID(Info.heroDbid);
        if (Hero == null)
        {
            return;
        }
        TroopDB Row;
        TableDB<TroopDB>.Table.TryGetValue(Info.dataId, out Row);
        // A number of 0 empties the troop slot with null. A troop with no TroopDB row is still
        // stored, with null dataSet and avatarData.
        Hero.troopInfos[Info.slot] = Info.number == 0 ? null : new HeroTroopInfo { dataId = Info.dataId, dataSet = Row, avatarData = Row == null ? null : Row.AvatarData, number = Info.number, slot = Info.slot };
    }

    private void SetHeroSlot(S2C_HeroSlotInfo Info)
    {
        PlayerHeroInfo Hero = GetHeroInfoByDBID(Info.heroDbid);
        if (Hero != null)
        {
            // Stores the slot's line-up tile; a slot info for an unknown hero is ignored.
            Hero.slotInfos[Info.slot] = new TileID(Info.pos_x, Info.pos_z);
        }
    }

    /// <summary>
    /// S2C_HeroStateUpdate: (dbid, HeroState).
    /// </summary>
    private void OnReceiveHeroState(NetPacket Packet)
    {
        GM_TwoUIntValue Update = GameClient.DeserializePacket<GM_TwoUIntValue>(Packet);
        PlayerHeroInfo Hero = GetHeroInfoByDBID(Update.value1);
        if (Hero != null)
        {
            // The raw value is cast to HeroState without any range check.
            Hero.state = (HeroState)Update.value2;
        }
    }

    private void OnReceiveHeroExperience(NetPacket Packet)
    {
        S2C_HeroExperienceUpdate Update = GameClient.DeserializePacket<S2C_HeroExperienceUpdate>(Packet);
        PlayerHeroInfo Hero = GetHeroInfoByDBID(Update.dbid);
        if (Hero != null)
        {
            Hero.exp = Update.exp;
        }
    }

    private void OnReceiveHeroLevel(NetPacket Packet)
    {
        S2C_HeroLevelUpdate Update = GameClient.DeserializePacket<S2C_HeroLevelUpdate>(Packet);
        PlayerHeroInfo Hero = GetHeroInfoByDBID(Update.dbid);
        if (Hero != null)
        {
            // Updates only the level; exp, phase and the rest are left as they were.
            Hero.LV = Update.level;
        }
    }

    /// <summary>
    /// S2C_HeroPhaseUpdate: (dbid, phase).
    /// </summary>
    private void OnReceiveHeroPhase(NetPacket Packet)
    {
        GM_TwoUIntValue Update = GameClient.DeserializePacket<GM_TwoUIntValue>(Packet);
        PlayerHeroInfo Hero = GetHeroInfoByDBID(Update.value1);
        if (Hero != null)
        {
            Hero.Phase = Update.value2;
        }
    }

    /// <summary>
    /// A hero with an existing dbid replaces the old object in the map instead of merging into it.
    /// </summary>
    public void AddHero(PlayerHeroInfo Hero) => HeroInfosMap[Hero.dbid] = Hero;

    public void RemoveHero(uint Dbid) => HeroInfosMap.Remove(Dbid);

    public void ClearHeroBalloonTips()
    {
        foreach (PlayerHeroInfo Hero in HeroInfosMap.Values)
        {
            // Resets the balloon tip of every hero the map holds at the moment of the call.
            Hero.IsBalloonTips = 0;
        }
    }

    /// <summary>
    /// Puts Number troops of DataId in the hero's troop Slot, on tile (X, Z) of its line-up.
    /// </summary>
    public void RequestTroopSetup(uint HeroDbid, int Slot, int X, int Z, int DataId, int Number)
    {
        // The troop dataId and number travel with the tile, so one request both fills the slot and
        // places it.
        PlayerPackets.Send(NetPacketType.C2S_RequestTroopSetup, new GM_TroopSetup { heroDbid = HeroDbid, slot = Slot, pos_x = X, pos_z = Z, dataId = DataId, number = Number });
    }

    public void RequestCheckCureHero() => PlayerPackets.Send(NetPacketType.C2S_CheckCureHeros, new GM_UIntValue());

    public void RequestCureHero(uint HeroDbid) => PlayerPackets.Send(NetPacketType.C2S_RequestCureHero, new GM_UIntValue { value = HeroDbid });

    public void RequestHeroTroopInfos(string PlayerName, int Slot) => PlayerPackets.Send(NetPacketType.C2S_GetHeroTroopInfo, new GM_CommonHero { playerName = PlayerName, slot = Slot });

    #endregion

    #region Troops

    public void RequestPlayerTroopInfos() => PlayerPackets.Send(NetPacketType.C2S_RequestPlayerTroopInfo, new GM_UIntValue());

    private void OnReceivePlayerTroopInfos(NetPacket Packet)
    {
        S2C_GetPlayerTroopInfosResp Resp = GameClient.DeserializePacket<S2C_GetPlayerTroopInfosResp>(Packet);
        // All four state maps are emptied before the refill, so a troop missing from the reply is
        // gone afterward.
        foreach (Dictionary<int, PlayerTroopInfo> Map in troops.Values)
        {
            Map.Clear();
        }
        // Here the list a troop arrives in decides its state. The single update instead uses the
        // troop's own state field.
        Resp.normalTroopInfos.ForEach(Info => SetPlayerTroop(Info, TroopState.Normal));
        Resp.injuredTroopInfos.ForEach(Info => SetPlayerTroop(Info, TroopState.Injured));
        Resp.healingTroopInfos.ForEach(Info => SetPlayerTroop(Info, TroopState.Healing));
        Resp.healedTroopInfos.ForEach(Info => SetPlayerTroop(Info, TroopState.Healed));
    }

    private void SetPlayerTroop(S2C_PlayerTroopInfo Info) => SetPlayerTroop(Info, (TroopState)Info.state);

    private void SetPlayerTroop(S2C_PlayerTroopInfo Info, TroopState State)
    {
        // A number of 0 removes the troop from that state's map instead of storing an empty entry.
        if (Info.number == 0)
        {
            troops[State].Remove(Info.dataId);
            return;
        }
        TroopDB Row;
        TableDB<TroopDB>.Table.TryGetValue(Info.dataId, out Row);
        // A fresh PlayerTroopInfo replaces any earlier one, so references to the old entry stop
        // updating.
        troops[State][Info.dataId] = new PlayerTroopInfo { dataId = Info.dataId, dataSet = Row, number = Info.number, time = Info.time, state = State };
    }

    /// <summary>
    /// Returns the live map, not a copy, so later replies change what the caller holds.
    /// </summary>
    public Dictionary<int, PlayerTroopInfo> GetPlayerTroopInfosByState(TroopState State) => troops[State];

    public PlayerTroopInfo GetPlayerTroopInfoByStateAndDataId(TroopState State, int DataId)
    {
        PlayerTroopInfo Troop;
        return troops[State].TryGetValue(DataId, out Troop) ? Troop : null;
    }

    public void RequestPayToCureAllTroops() => PlayerPackets.Send(NetPacketType.C2S_RequestPayToCureAllTroops, new GM_UIntValue());

    public void RequestCureTroop(int DataId, int Number) => PlayerPackets.Send(NetPacketType.C2S_RequestCureTroop, new GM_CommonTroop { dataId = DataId, number = Number });

    public void RequestCureTroops() => PlayerPackets.Send(NetPacketType.C2S_RequestCureTroops, new GM_UIntValue());

    public void RequestRecoverTroop(int DataId, int Number) => PlayerPackets.Send(NetPacketType.C2S_RequestRecoverTroop, new GM_CommonTroop { dataId = DataId, number = Number });

    public void RequestAccelerateTroopCure() => PlayerPackets.Send(NetPacketType.C2S_RequestAccelTroopCure, new GM_UIntValue());

    public void RequestDisbandTroop(int DataId, int Number, TroopState State)
    {
        // The dataId, number and state are cast to uint for the three slots, in that order.
        PlayerPackets.Send(NetPacketType.C2S_RequestDisbandTroop, new GM_ThreeUIntValue { value1 = (uint)DataId, value2 = (uint)Number, value3 = (uint)State });
    }

    public void RequestCheckCureTroop() => PlayerPackets.Send(NetPacketType.C2S_CheckCureTroops, new GM_UIntValue());

    public void RequestHospitalInfo() => PlayerPackets.Send(NetPacketType.C2S_RequestHospitalInfo, new GM_UIntValue());

    /// <summary>
    /// S2C_HospitalInfoUpdate: (troops in the hospital, expansion end second, expansion seconds).
    /// </summary>
    private void OnReceiveHospitalInfo(NetPacket Packet)
    {
        GM_ThreeUIntValue Info = GameClient.DeserializePacket<GM_ThreeUIntValue>(Packet);
        HospitalCurrentTroopNumber = (int)Info.value1;
        HospitalExpansionTime = (int)Info.value2;
        HospitalExpansionTotalTime = (int)Info.value3;
    }

    public void RequestRecruitTroop(BuildingType CastleBuildingType, int Tierlevel, int Amount)
    {
        // Sends the building type, tier and amount in the three slots, in that order.
        PlayerPackets.Send(NetPacketType.C2S_RequestRecruitTroop, new GM_ThreeUIntValue { value1 = (uint)CastleBuildingType, value2 = (uint)Tierlevel, value3 = (uint)Amount });
    }

    public void RequestBuyTroopStock(int Tierlv) => PlayerPackets.Send(NetPacketType.C2S_BuyTroopStock, new GM_UIntValue { value = (uint)Tierlv });

    public void RequestTroopStock(int Tierlv) => PlayerPackets.Send(NetPacketType.C2S_RequestTroopAmount, new GM_UIntValue { value = (uint)Tierlv });

    /// <summary>
    /// S2C_GetTroopStockResp: the stock of one tier (troopId).
    /// </summary>
    private void OnReceiveTroopStock(NetPacket Packet)
    {
        S2C_GetTroopInBarrackResp Stock = GameClient.DeserializePacket<S2C_GetTroopInBarrackResp>(Packet);
        // The latest stock for a tier replaces the previous one.
        troopStocks[(int)Stock.troopId] = Stock;
    }

    /// <summary>
    /// Seconds a troop of the tier takes to recover (0 before its stock came).
    /// </summary>
    public float GetTroopRecoverTime(int Tierlv)
    {
        S2C_GetTroopInBarrackResp Stock;
        // Returns the stock's speed field as the recovery seconds, or 0 for a tier whose stock has
        // not arrived.
        return troopStocks.TryGetValue(Tierlv, out Stock) ? Stock.speed : 0f;
    }

    /// <summary>
    /// The troops of the tier that can be recruited at most: its stock.
    /// </summary>
    public int GetUpperLimitRecruitedTroopCount(int Level)
    {
        S2C_GetTroopInBarrackResp Stock;
        // Uses the same stock map keyed by tier; a tier with no stock yet allows 0.
        return troopStocks.TryGetValue(Level, out Stock) ? (int)Stock.count : 0;
    }

    #endregion

    #region Buildings

    public void RequestBuildingInfos() => PlayerPackets.Send(NetPacketType.C2S_RequestBuildingInfo, new GM_UIntValue());

    private void OnReceiveBuildingInfos(NetPacket Packet)
    {
        S2C_GetBuildingInfosResp Resp = GameClient.DeserializePacket<S2C_GetBuildingInfosResp>(Packet);
        // The queues are replaced, but BuildingInfoMap is not cleared. A building missing from
        // this reply keeps its earlier entry.
        FreeBuildQueueInfo = Resp.freeBuildQueueInfo;
        VipBuildQueueInfo = Resp.vipBuildQueueInfo;
        Resp.buildingInfos.ForEach(SetBuilding);
        foreach (BuildingInfo Building in BuildingInfoMap.Values)
        {
            Debug.Log(string.Format("Building {0}: level {1}", Building.type, Building.level));
        }
    }

    private void SetBuilding(S2C_BuildingInfo Info)
    {
        // The packet's type is cast to BuildingType and used both as the key and as the stored
        // type.
        BuildingInfoMap[(BuildingType)Info.type] = new BuildingInfo { type = (BuildingType)Info.type, level = Info.level, time = Info.time };
    }

    /// <summary>
    /// The building of that type, or null where the player has none.
    /// </summary>
    public BuildingInfo GetBuildingInfoByType(BuildingType Type)
    {
        BuildingInfo Info;
        // A type the player lacks gives null, so callers must check before reading its level.
        return BuildingInfoMap.TryGetValue(Type, out Info) ? Info : null;
    }

    public void BuyVipBuildQueueTime(uint Time) => PlayerPackets.Send(NetPacketType.C2S_BuyVipBuildQueueTime, new GM_UIntValue { value = Time });

    /// <summary>
    /// Every building request carries only the BuildingType as an int.
    /// </summary>
    private void SendBuildingRequest(NetPacketType Type, BuildingType Building) => PlayerPackets.Send(Type, new GM_BuildingType { type = (int)Building });

    public void RequestUpgradeBuilding(BuildingType Type) => SendBuildingRequest(NetPacketType.C2S_RequestUpgradeBuilding, Type);

    public void RequestPayToFastUpgrade(BuildingType Type) => SendBuildingRequest(NetPacketType.C2S_RequestPayToFastUpgrade, Type);

    public void RequestFreeToSkipUpgrade(BuildingType Type) => SendBuildingRequest(NetPacketType.C2S_RequestFreeToSkipUpgrade, Type);

    public void RequestPayToSkipUpgrade(BuildingType Type) => SendBuildingRequest(NetPacketType.C2S_RequestPayToSkipUpgrade, Type);

    public void RequestFreeToRepairCityWall() => PlayerPackets.Send(NetPacketType.C2S_FreeToRepairCityWall, new GM_UIntValue());

    public void RequestPayToRepairCityWall() => PlayerPackets.Send(NetPacketType.C2S_PayToRepairCityWall, new GM_UIntValue());

    public void RequestCastleBuffInfos() => PlayerPackets.Send(NetPacketType.C2S_SelectBuffInfo, new GM_UIntValue());

    private void OnReceiveCastleBuffs(NetPacket Packet)
    {
        // Both maps are cleared before the refill. The single buff update never removes entries,
        // so expiry is judged by comparing endTime with the clock, as IsYieldAccelerateByItem
        // does.
        BuffInfosMap.Clear();
        BuildingBuffInfosMap.Clear();
        GameClient.DeserializePacket<S2C_GetCastleBuffsResp>(Packet).buffs.ForEach(SetCastleBuff);
    }

    /// <summary>
    /// A buff of the castle; one whose target is not 0 lies on the building of that BuildingType.
    /// </summary>
    private void SetCastleBuff(GM_CastleBuff Buff)
    {
        // A buff with target 0 lives only in BuffInfosMap. Any other target also indexes it by
        // that BuildingType, sharing the same object.
        PlayerBuffInfo Info = new PlayerBuffInfo { dataId = Buff.buffId, starTime = Buff.beginTme, endTime = Buff.endTme, target = (int)Buff.target };
        BuffInfosMap[Buff.buffId] = Info;
        if (Buff.target != 0)
        {
            BuildingBuffInfosMap[(BuildingType)Buff.target] = Info;
        }
    }

    public void RequestTechnologyInfos() => PlayerPackets.Send(NetPacketType.C2S_RequestTechnologyInfos, new GM_UIntValue());

    private void OnReceiveTechnologyInfos(NetPacket Packet)
    {
        foreach (GM_TwoUIntValue Info in GameClient.DeserializePacket<S2C_TechnologyInfos>(Packet).infos)
        {
            // value1 is the TechnologySubType and value2 its addition. The uint value2 converts to
            // float implicitly.
            technologies[(int)Info.value1] = Info.value2;
        }
    }

    #endregion

    #region Garrison

    private void OnReceiveGarrisonInfos(NetPacket Packet)
    {
        S2C_GetGarrisonInfosResp Resp = GameClient.DeserializePacket<S2C_GetGarrisonInfosResp>(Packet);
        // The full reply sets the order, hit points and cooldown, then rebuilds both slot maps
        // from empty.
        GarrisonOrder = (EGarrisonOrder)Resp.orderFlag;
        CityWallUpperLimit = Resp.hp;
        CityWallCdTime = Resp.cdTime;
        garrison.Clear();
        allianceGarrison.Clear();
        Resp.garrisonInfos.ForEach(SetGarrisonSlot);
        Resp.allianceGarrisonInfos.ForEach(SetAllianceGarrisonSlot);
    }

    /// <summary>
    /// A hero of the player on a wall slot; dbid 0 empties the slot.
    /// </summary>
    private void SetGarrisonSlot(S2C_GarrisonInfo Info)
    {
        if (Info.dbid == 0)
        {
            // A dbid of 0 marks an empty slot, so the slot is removed rather than stored.
            garrison.Remove(Info.slot);
        }
        else
        {
            garrison[Info.slot] = Info;
        }
    }

    private void SetAllianceGarrisonSlot(S2C_AllianceGarrisonInfo Info)
    {
        // Alliance slots are emptied by dataId 0, not by dbid as the player's own slots are.
        if (Info.dataId == 0)
        {
            allianceGarrison.Remove(Info.slot);
            return;
        }
        // Only dbid, dataId, state, dataSet, level and phase are filled. avatarData, troops and
        // position keep their defaults.
        PlayerHeroInfo Hero = new PlayerHeroInfo { dbid = Info.dbid, dataId = Info.dataId, state = HeroState.Assistance };
        TableDB<HeroDB>.Table.TryGetValue(Info.dataId, out Hero.dataSet);
        Hero.LV = Info.level;
        Hero.Phase = Info.phase;
        allianceGarrison[Info.slot] = Hero;
    }

    /// <summary>
    /// The hero's dbid and the slot go together in one GM_GarrisonSlot.
    /// </summary>
    public void SetGarrison(uint HeroDBId, uint SlotIndex) => PlayerPackets.Send(NetPacketType.C2S_SetGarrison, new GM_GarrisonSlot { dbid = HeroDBId, slot = SlotIndex });

    public void SwapGarrison(uint Index1, uint Index2) => PlayerPackets.Send(NetPacketType.C2S_SwapGarrison, new GM_TwoUIntValue { value1 = Index1, value2 = Index2 });

    /// <summary>
    /// The parameters come slot first, but they are packed into the same GM_GarrisonSlot shape as
    /// SetGarrison.
    /// </summary>
    public void DisarmGarrison(uint SlotIndex, uint HeroDBId) => PlayerPackets.Send(NetPacketType.C2S_DisarmGarrison, new GM_GarrisonSlot { dbid = HeroDBId, slot = SlotIndex });

    public void RequestAllianceGarrison(uint HeroDBId, uint Index, uint MailUuid)
    {
        PlayerPackets.Send(NetPacketType.C2S_SetAllianceGarrison, new GM_ThreeUIntValue { value1 = HeroDBId, value2 = Index, value3 = MailUuid });
    }

    /// <summary>
    /// Asks to switch between the alliance's heroes and the player's first on the wall.
    /// </summary>
    public void SwitchGarrisonOrder() => PlayerPackets.Send(NetPacketType.C2S_SwitchGarrisonOrder, new GM_UIntValue { value = GarrisonOrder == EGarrisonOrder.SelfFirst ? 0u : 1u });

    public void RequestAllianceGarrisonInfo(uint Dbid, uint MailUuid) => PlayerPackets.Send(NetPacketType.C2S_GetAllianceGarrisonInfo, new GM_TwoUIntValue { value1 = Dbid, value2 = MailUuid });

    public void RequestAllianceInfo() => PlayerPackets.Send(NetPacketType.C2S_GetAllianceInfo, new GM_UIntValue());

    #endregion

    #region World

    /// <summary>
    /// Searches the world for elements of SearchType at Level; the reply is matched by Sequence.
    /// </summary>
    public void SearchElements(int SearchType, int Level, int SelectItemIndex, uint Sequence, int MonsterLevel = 0)
    {
        // The search choices are recorded before sending. SelectItemIndex is kept only locally and
        // is not part of the packet.
        worldSearchType = (WorldSearchType)SearchType;
        worldSearchLevel = Level;
        worldSearchSelectItemIndex = SelectItemIndex;
        WorldSearchRequestSequence = Sequence;
        WorldSearchMonsterLevel = MonsterLevel;
        // Sends the type, level, sequence and monster level in the four slots, in that order.
        PlayerPackets.Send(NetPacketType.C2S_SearchElement, new GM_FourUIntValue { value1 = (uint)SearchType, value2 = (uint)Level, value3 = Sequence, value4 = (uint)MonsterLevel });
    }

    public void RequestMiracleStateInfos() => PlayerPackets.Send(NetPacketType.C2S_RequestMiracleInfo, new GM_UIntValue());

    private void OnReceiveMiracleInfos(NetPacket Packet)
    {
        // The map is rebuilt from empty, so miracles missing from this reply are dropped.
        miracles.Clear();
        foreach (MiracleStateInfo Info in GameClient.DeserializePacket<S2C_MiracleInfoResp>(Packet).infos)
        {
            miracles[Info.uuid] = Info;
        }
    }

    public void RequestDeclarationList(int Type, int MiracleId, int Start)
    {
        // Start is the paging offset of the list, sent with the type and miracle id.
        PlayerPackets.Send(NetPacketType.C2S_RequestDeclarationList, new GM_ThreeUIntValue { value1 = (uint)Type, value2 = (uint)MiracleId, value3 = (uint)Start });
    }

    /// <summary>
    /// Asks for the token that an HTTP post of Action on a declaration needs.
    /// </summary>
    public void RequestMiracleToken(CommentActionType Action, uint MiracleId, uint Dbid)
    {
        PlayerPackets.Send(NetPacketType.C2S_RequestDeclarationToken, new GM_ThreeUIntValue { value1 = (uint)Action, value2 = MiracleId, value3 = Dbid });
    }

    /// <summary>
    /// Query is one of the MANIFESTO_QUERY_/ALLIANCE_QUERY_ templates, filled.
    /// </summary>
    public void RequestDeclarationByHttpGet(string Query, Action<string> SucceedCallback, Action FailedCallback)
    {
        // A GET passes a null body; the callbacks receive the reply text or the failure.
        PlayerPackets.Http(Query, null, SucceedCallback, FailedCallback);
    }

    /// <summary>
    /// Query is PUT_MANIFESTO or ALLIANCE_PUT_MANIFESTO, filled; Data goes as the body.
    /// </summary>
    public void RequestDeclarationByHttpPost(string Query, CommentActionType Action, JsonData Data, Action<string, CommentActionType> SucceedCallback, Action FailedCallback)
    {
        // Wraps the success callback so that it also gets back the Action that was posted, which
        // lets one handler serve several actions.
        PlayerPackets.Http(Query, Data.ToJson(), Text => SucceedCallback(Text, Action), FailedCallback);
    }

    public void QueryDeclareWarList() => PlayerPackets.Send(NetPacketType.C2S_QueryDeclareWarList, new GM_UIntValue());

    public void DeclareWar(uint ServerId) => PlayerPackets.Send(NetPacketType.C2S_DeclareWar, new GM_UIntValue { value = ServerId });

    private void OnReceiveDeclareWarList(NetPacket Packet)
    {
        // Rebuilt from empty on each reply. A server missing from it reads 0 seconds left in both
        // WarLeftTime queries.
        declaredWars.Clear();
        foreach (GM_ThreeUIntValue War in GameClient.DeserializePacket<S2C_QueryDeclareWarListResp>(Packet).infos)
        {
            declaredWars[War.value1] = War;
        }
    }

    #endregion
}
