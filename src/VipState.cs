/// <summary>
/// Ids are explicit, so moving a member keeps its value; Count, given no value, is 19, one past the
/// last id.
/// </summary>
public enum VipState : byte
{
    DAILY_TIME_STAMP = 0, //<TIMESTAMP>
    DAILY_BARRACK_STOCK_BUY_TIMES = 1, //<number>
    DAILY_ENERGY_BUY_TIMES = 2, //<number>
    DAILY_MISSION_RESET_TIMES = 3, //<number>
    HERO_GOOUT_NUMBERS = 4, //<number>
    MINE_OCCUPY_TIMES = 5, //<number>
    DAILY_FREE_SPY_TIME = 6, //<number>
    MISSION_SWEEP_REQUIRED_STARS = 7, //<number>
    TELEPORT_CD_REDUCE = 8, // <number>
    FREE_BUILD_TIME = 9,//<number>
    ACADEMY_FREE_ACCELERATE_TIME = 10,//<number>
    ACADEMY_UPPER_CD = 11,			//<number>
    HOSPITAL_FREE_CURE_TIMES = 12,//<number>
    HOSPITAL_TROOP_LIMIT = 13,	//<number>
    WARHALL_TROOP_LIMIT = 14,	//<number>
    ARENA_CHALLENGE_TIMES = 15,	//<number>
    CITYWALL_REPAIR_TIMES = 16,	//<number>
    MOVEMENT_ITEM = 17, //<number>
    TREASURE_MARKET_FREE_COUNT = 18, //<number>

    Count,
}
