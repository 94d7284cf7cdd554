using System.Collections.Generic;
using LitJson;
using Panda.Packet;
using UnityEngine;

/// <summary>
/// An activity of the list (S2C_GetActivityListResp): its type, name, tip mark, key and priority.
/// </summary>
public class ActivityDigestInfo
{
    public uint type;
    public string name;
    public uint mark;
    public uint key;
    public uint priority;
}

/// <summary>
/// An activity's text and dates, as the HTTP server sends them in JSON.
/// </summary>
public class ActivityDetailJson
{
    public string name;
    public string desc;
    public int beginTime;
    public int endTime;
}

/// <summary>
/// A player of the fighting power rank.
/// </summary>
public class FightPowerRankJson
{
    public uint rank;
    public uint fight;
    public uint level;
    public string name;
    public string icon;
    public string allianceShortName;
    public string allianceBanner;
}

/// <summary>
/// A player of the periodic activity's rank.
/// </summary>
public class PeriodicActivityRankJson
{
    public uint rank;
    public uint score;
    public uint level;
    public string name;
}

/// <summary>
/// A special gift as the HTTP server sends it in JSON; uvRect is a list of four numbers.
/// </summary>
public class SpecialsGiftJson
{
    public string name;
    public int endTime;
    public string tips;
    public string help;
    public int count;
    public int pkey;
    public int proportion;
    public string spr;
    public Vector4 uvRect;
    public JsonData reward;

    public SpecialsGiftJson(string JsonStr)
    {
        Parse(JsonStr);
    }

    public void Parse(string JsonStr)
    {
        JsonData Data = JsonMapper.ToObject(JsonStr);
        name = (string)Data["name"];
        endTime = (int)Data["endTime"];
        tips = (string)Data["tips"];
        help = (string)Data["help"];
        count = (int)Data["count"];
        pkey = (int)Data["pkey"];
        proportion = (int)Data["proportion"];
        spr = (string)Data["spr"];
        JsonData Rect = Data["uvRect"];
        uvRect = new Vector4(Number(Rect[0]), Number(Rect[1]), Number(Rect[2]), Number(Rect[3]));
        reward = Data["reward"];
    }

    private static float Number(JsonData Value) => Value.IsDouble ? (float)(double)Value : (int)Value;
}

/// <summary>
/// The player's activities: the list, each one's state and details, the ranks, the special gifts
/// and the seven-day shop. Requests go as LocalPlayerActor's do; the details and the gifts come
/// from the HTTP server (HttpServerUrl).
/// </summary>
public class ActivityComponent : ActorComponent
{
    public const int ERR_ACTIVITY_SUC = 0;
    public const int ERR_ACTIVITY_STATE_ERR = 1;
    public const int ERR_ACTIVITY_REWARD_ERR = 2;
    /// <summary>
    /// Times an HTTP query is tried before it fails.
    /// </summary>
    public const int HTTP_MAX_RETRY_NUM = 3;

    /// <summary>
    /// The actions of C2S_RequestActivity: (type, action, id).
    /// </summary>
    private const uint ActionInfo = 0, ActionRewards = 1, ActionRewardsByLevel = 2;

    #region State

    private readonly PlayerPackets packets = new PlayerPackets();
    private readonly Dictionary<int, SpecialsGiftJson> specialsGifts = new Dictionary<int, SpecialsGiftJson>();

    public bool isHaveTips { get; private set; }
    public uint PeriodicActivityTime;
    public uint PeriodicActivityScore;
    public uint PeriodicActivityId;
    public int Type => (int)ComponentType.Activity;
    public List<ActivityDigestInfo> activityDigestList = new List<ActivityDigestInfo>();
    /// <summary>
    /// The activities of priority 0, shown outside the activity dialog.
    /// </summary>
    public List<ActivityDigestInfo> outActivityDigestList = new List<ActivityDigestInfo>();
    /// <summary>
    /// Each activity's state by type, as the server keeps it.
    /// </summary>
    public Dictionary<uint, byte[]> activityInfoMap = new Dictionary<uint, byte[]>();
    public Dictionary<int, FightPowerRankJson> rankMap = new Dictionary<int, FightPowerRankJson>();
    public Dictionary<uint, ActivityDetailJson> activityDetailMap = new Dictionary<uint, ActivityDetailJson>();
    public List<uint> specialsGiftKeyList = new List<uint>();
    public int fightPowerCount;
    public int selfRank;
    public uint selfFight;
    public bool IsShowFirstRechargeTips;
    public bool IsShowFirestRechargePoint;
    public bool IsShowEveryDayGiftPoint;
    public Dictionary<int, PeriodicActivityRankJson> periodicActivityRankMap = new Dictionary<int, PeriodicActivityRankJson>();
    public int selfPeriodicRank;
    public uint selfPeriodicScore;
    public uint specialsGiftMineEndTime;
    public uint sevenDayItemSoldState;

    #endregion

    public ActivityComponent(ActorBase Actor) : base(Actor)
    {
    }

    public bool Initialize()
    {
        packets.Register(NetPacketType.S2C_GetActivityListResp, OnReceiveActivityList);
        packets.Register(NetPacketType.S2C_ActivityClientResp, OnReceiveActivity);
        packets.Register(NetPacketType.S2C_FightRankResp, OnReceiveFightPowerRank);
        packets.Register(NetPacketType.S2C_PeriodicActivityInfo, OnReceivePeriodicActivityInfo);
        packets.Register(NetPacketType.S2C_PeriodicActivityRank, OnReceivePeriodicActivityRank);
        packets.Register(NetPacketType.S2C_SpecialGiftListResp, OnReceiveSpecialsGiftList);
        packets.Register(NetPacketType.S2C_SevenDayItemSoldState, OnRecieveSevenDayItemSoldState);
        return true;
    }

    public void DestroyComponent()
    {
        packets.UnregisterAll();
    }

    #region Activities

    public void GetActivityList() => PlayerPackets.Send(NetPacketType.C2S_RequestActivityList, new GM_UIntValue());

    private void OnReceiveActivityList(NetPacket Packet)
    {
        activityDigestList.Clear();
        outActivityDigestList.Clear();
        foreach (S2C_GetActivityInfo Info in GameClient.DeserializePacket<S2C_GetActivityListResp>(Packet).infos)
        {
            ActivityDigestInfo Digest = new ActivityDigestInfo { type = Info.type, name = Info.name, mark = Info.mark, key = Info.key, priority = Info.priority };
            (Digest.priority == 0 ? outActivityDigestList : activityDigestList).Add(Digest);
        }
        GetAllMark();
    }

    public void GetActivity(uint Type) => SendActivityRequest(Type, ActionInfo, 0);

    private void OnReceiveActivity(NetPacket Packet)
    {
        S2C_ActivityClientResp Resp = GameClient.DeserializePacket<S2C_ActivityClientResp>(Packet);
        activityInfoMap[Resp.type] = Resp.data;
    }

    public ActivityDigestInfo GetActivityDigestByType(uint Type) => activityDigestList.Find(Digest => Digest.type == Type);

    public ActivityDigestInfo GetOutActivityDigestByType(uint Type) => outActivityDigestList.Find(Digest => Digest.type == Type);

    public void GetActivityRewards(uint Type) => SendActivityRequest(Type, ActionRewards, 0);

    public void GetActivityRewardsByLevel(uint Type, int Id) => SendActivityRequest(Type, ActionRewardsByLevel, (uint)Id);

    private void SendActivityRequest(uint Type, uint Action, uint Id)
    {
        PlayerPackets.Send(NetPacketType.C2S_RequestActivity, new GM_ThreeUIntValue { value1 = Type, value2 = Action, value3 = Id });
    }

    /// <summary>
    /// Sets isHaveTips: whether an activity of the list carries a mark.
    /// </summary>
    public void GetAllMark()
    {
        isHaveTips = activityDigestList.Exists(Digest => Digest.mark != 0) || outActivityDigestList.Exists(Digest => Digest.mark != 0);
    }

    /// <summary>
    /// Asks the HTTP server for the activity's details (activity?type=), into activityDetailMap.
    /// </summary>
    public void GetActivityInfoByHttp(uint Type)
    {
        GetByHttp("activity?type=" + Type, Text => activityDetailMap[Type] = JsonMapper.ToObject<ActivityDetailJson>(Text), HTTP_MAX_RETRY_NUM);
    }

    private static void GetByHttp(string Query, System.Action<string> Succeed, int Tries)
    {
        PlayerPackets.Http(Query, null, Succeed, () =>
        {
            if (Tries > 1)
            {
                GetByHttp(Query, Succeed, Tries - 1);
            }
        });
    }

    #endregion

    #region Ranks

    public void GetFightPowerRank(int Start) => PlayerPackets.Send(NetPacketType.C2S_RequestPowerRank, new GM_UIntValue { value = (uint)Start });

    /// <summary>
    /// A page of the rank; the player's own entry gives selfFight.
    /// </summary>
    private void OnReceiveFightPowerRank(NetPacket Packet)
    {
        S2C_FightRankResp Resp = GameClient.DeserializePacket<S2C_FightRankResp>(Packet);
        selfRank = (int)Resp.selfRank;
        foreach (FightRankInfo Info in Resp.data)
        {
            rankMap[(int)Info.rank] = new FightPowerRankJson { rank = Info.rank, fight = Info.fight, level = Info.level, name = Info.name, icon = Info.icon, allianceShortName = Info.allianceShortName, allianceBanner = Info.allianceBanner };
            selfFight = Info.rank == Resp.selfRank ? Info.fight : selfFight;
        }
        fightPowerCount = rankMap.Count;
    }

    public FightPowerRankJson GetRankJson(int Rank)
    {
        FightPowerRankJson Json;
        return rankMap.TryGetValue(Rank, out Json) ? Json : null;
    }

    public void GetPeriodicActivityInfo() => PlayerPackets.Send(NetPacketType.C2S_RequestPeriodicActivityInfo, new GM_UIntValue());

    /// <summary>
    /// S2C_PeriodicActivityInfo: (activity id, second it ends, the player's score).
    /// </summary>
    private void OnReceivePeriodicActivityInfo(NetPacket Packet)
    {
        GM_ThreeUIntValue Info = GameClient.DeserializePacket<GM_ThreeUIntValue>(Packet);
        PeriodicActivityId = Info.value1;
        PeriodicActivityTime = Info.value2;
        PeriodicActivityScore = Info.value3;
    }

    public void GetPeriodicActivityRank(uint Start, uint End) => PlayerPackets.Send(NetPacketType.C2S_RequestPeriodicActivityRank, new GM_TwoUIntValue { value1 = Start, value2 = End });

    /// <summary>
    /// S2C_PeriodicActivityRank comes as S2C_FightRankResp, the score in fight.
    /// </summary>
    private void OnReceivePeriodicActivityRank(NetPacket Packet)
    {
        S2C_FightRankResp Resp = GameClient.DeserializePacket<S2C_FightRankResp>(Packet);
        selfPeriodicRank = (int)Resp.selfRank;
        foreach (FightRankInfo Info in Resp.data)
        {
            periodicActivityRankMap[(int)Info.rank] = new PeriodicActivityRankJson { rank = Info.rank, score = Info.fight, level = Info.level, name = Info.name };
            selfPeriodicScore = Info.rank == Resp.selfRank ? Info.fight : selfPeriodicScore;
        }
    }

    public PeriodicActivityRankJson GetPeriodicRankJson(int Rank)
    {
        PeriodicActivityRankJson Json;
        return periodicActivityRankMap.TryGetValue(Rank, out Json) ? Json : null;
    }

    #endregion

    #region Gifts and shop

    public void GetSpecialsGiftList() => PlayerPackets.Send(NetPacketType.C2S_RequestSpecialsGiftList, new GM_UIntValue());

    private void OnReceiveSpecialsGiftList(NetPacket Packet)
    {
        S2C_SpecialGiftListResp Resp = GameClient.DeserializePacket<S2C_SpecialGiftListResp>(Packet);
        specialsGiftKeyList = Resp.keys;
        specialsGiftMineEndTime = Resp.mineEndTime;
    }

    /// <summary>
    /// The number of special gifts on sale.
    /// </summary>
    public int GetSpecialsGiftKeyList() => specialsGiftKeyList.Count;

    public SpecialsGiftJson GetSpecialGiftInfo(int Id)
    {
        SpecialsGiftJson Gift;
        return specialsGifts.TryGetValue(Id, out Gift) ? Gift : null;
    }

    /// <summary>
    /// Asks the HTTP server for a special gift (specials_gift?id=).
    /// </summary>
    public void GetSpecialsGiftInfoByHttp(int ActiveId)
    {
        GetByHttp("specials_gift?id=" + ActiveId, Text => specialsGifts[ActiveId] = new SpecialsGiftJson(Text), HTTP_MAX_RETRY_NUM);
    }

    public void BuySevenDayItem(int ItemIndex) => PlayerPackets.Send(NetPacketType.C2S_BuySevenDayItem, new GM_UIntValue { value = (uint)ItemIndex });

    /// <summary>
    /// The seven-day items sold, a bit each.
    /// </summary>
    public void OnRecieveSevenDayItemSoldState(NetPacket Packet) => sevenDayItemSoldState = GameClient.DeserializePacket<GM_UIntValue>(Packet).value;

    #endregion
}
