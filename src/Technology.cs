/// <summary>
/// Enumerates technology categories and their subtypes. TechnologyType uses sbyte so that Base can
/// be -1, which leaves Troop at 0 through War at 4 and puts Count at 5. TechnologySubType numbers
/// its members from 0, so Count lands at 37.
/// </summary>
public enum TechnologyType : sbyte
{
    Base = -1,
    Troop,
    Resource,
    Evolution,
    Barrack,
    War,
    Count
}

public enum TechnologySubType : byte
{
    Siege_AttackPercent ,
    Siege_DefencePercent ,
    Siege_RobPercent,

    Defender_AttackPercent,
    Defender_DefencePercent,
    Defender_RobPercent ,

    Hero_Heal,
    Troop_Heal,
    Hospital_CapacityIncrease,
    Hero_GoOut,
    Mine_Occupy,

    Collect_Wood,
    Collect_Stone,
    Collect_Iron,
    Collect_Crystal,
    Collect_Mithril,
    Collect_Gold,

    Store_Wood, 
    Store_Stone, 
    Store_Iron, 
    Store_Crystal, 
    Store_Mithril, 
    Store_Gold, 

    Inventory_Portect ,

    CityWall_Reinforce ,
    DragonBarracks_Recovery,
    HumanBarracks_Recovery,
    NecropolisBarracks_Recovery,
    LegendBarracks_Recovery,
    DevilBarracks_Recovery ,
    DragonBarracks_StoreUp ,
	HumanBarracks_StoreUp ,
	NecropolisBarracks_StoreUp ,
	LegendBarracks_StoreUp ,
	DevilBarracks_StoreUp ,

    Technology_Develop,
    WarHall_StroeUp ,
	Count
}
