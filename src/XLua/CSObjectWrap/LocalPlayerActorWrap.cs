/*
 * Exposes LocalPlayerActor to Lua scripts through xLua by filling the Lua-side tables for its
 * instance methods, property getters, property setters and class-level constants. The single
 * static entry, __Register, takes a Lua state, finds the ObjectTranslator bound to it, opens
 * instance registration, stores 116 method callbacks, 83 getters and 32 setters under their Lua
 * names, and closes it. It then opens the class table with __CreateInstance as its constructor
 * callback and stores 66 named constants: integer result codes and URL query templates. Every
 * RegisterFunc and RegisterObject call relies on the tables pushed by the preceding Begin call, so
 * the Begin, register, End order is fixed.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public partial class LocalPlayerActorWrap 
    {
        /// <summary>
        /// Runs once per Lua state for this type, with L as the raw pointer to that state. It
        /// returns nothing. Its effects land in Lua tables keyed by the string names below, so a
        /// Lua call such as actor:GetVipValue(...) reaches the _m_GetVipValue callback stored under
        /// that key.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// Each Lua state has its own translator. The same instance is passed to every Begin,
			// End and RegisterObject call, so values are converted against the state they will
			// live in.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// This Type object is the key for both the instance registration and the class
			// registration, and both Begin calls and both End calls receive this same value.
			System.Type type = typeof(LocalPlayerActor);
			// The four numbers after the translator are table size hints in xLua's order: 0
			// metamethods, 116 methods, 83 getters and 32 setters. They match the counts of
			// method, getter and setter registrations below, so adding or removing a RegisterFunc
			// call should change the matching count too.
			Utils.BeginObjectRegister(type, L, translator, 0, 116, 83, 32, -1);
			
			
            
			// Method entries go into the table at METHOD_IDX, a stack-relative slot prepared by
			// BeginObjectRegister. The string is the name Lua code uses, and the delegate reads
			// its arguments from the Lua stack. Names match exactly and case-sensitively, so
			// spellings such as GetTechnologyLimitAddtion must be used in Lua as written.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetVipValue", _m_GetVipValue);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Initialize", _m_Initialize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Destroy", _m_Destroy);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateModel", _m_CreateModel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetBaseInformation", _m_SetBaseInformation);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitializeData", _m_InitializeData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestTavernInfo", _m_RequestTavernInfo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestBlackMarket", _m_RequestBlackMarket);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestPlayerRename", _m_RequestPlayerRename);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestPlayerSignatureRename", _m_RequestPlayerSignatureRename);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestPlayerIconChange", _m_RequestPlayerIconChange);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnReceivePlayerAttribute", _m_OnReceivePlayerAttribute);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestVipGiftInfo", _m_RequestVipGiftInfo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "BuyVipGift", _m_BuyVipGift);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTreasures", _m_GetTreasures);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnReceiveServerTime", _m_OnReceiveServerTime);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestServerTime", _m_RequestServerTime);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestServerTimeStamp", _m_RequestServerTimeStamp);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestServerTimeEscape", _m_RequestServerTimeEscape);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestServerTimeZone", _m_RequestServerTimeZone);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetServerTickReq", _m_GetServerTickReq);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestBestHeroInfo", _m_RequestBestHeroInfo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestHeroInfos", _m_RequestHeroInfos);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestHeroItemCds", _m_RequestHeroItemCds);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnReceiveHeroItemCds", _m_OnReceiveHeroItemCds);
			// Hero info is exposed under two distinct Lua names, one looking up by DBID and one by
			// DataId. Each is a separate entry, so either can be renamed or removed without
			// affecting the other.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHeroInfoByDBID", _m_GetHeroInfoByDBID);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHeroInfoByDataId", _m_GetHeroInfoByDataId);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ClearHeroBalloonTips", _m_ClearHeroBalloonTips);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHeroStateByDBID", _m_GetHeroStateByDBID);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHeroPosByDataId", _m_GetHeroPosByDataId);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHeroInfoByPos", _m_GetHeroInfoByPos);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSortedHeroList", _m_GetSortedHeroList);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsHeroInjured", _m_IsHeroInjured);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestTroopSetup", _m_RequestTroopSetup);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddHero", _m_AddHero);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RemoveHero", _m_RemoveHero);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHeroActorByDataId", _m_GetHeroActorByDataId);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPlayerTroopInfosByState", _m_GetPlayerTroopInfosByState);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPlayerTroopInfoByStateAndDataId", _m_GetPlayerTroopInfoByStateAndDataId);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestPlayerTroopInfos", _m_RequestPlayerTroopInfos);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestTechnologyInfos", _m_RequestTechnologyInfos);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestPayToCureAllTroops", _m_RequestPayToCureAllTroops);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestCureTroop", _m_RequestCureTroop);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestCureTroops", _m_RequestCureTroops);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestRecoverTroop", _m_RequestRecoverTroop);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestAccelerateTroopCure", _m_RequestAccelerateTroopCure);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestDisbandTroop", _m_RequestDisbandTroop);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestBuildingInfos", _m_RequestBuildingInfos);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestAllianceInfo", _m_RequestAllianceInfo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTechnologyAddition", _m_GetTechnologyAddition);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestHeroTroopInfos", _m_RequestHeroTroopInfos);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestMiracleStateInfos", _m_RequestMiracleStateInfos);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestDeclarationList", _m_RequestDeclarationList);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestMiracleToken", _m_RequestMiracleToken);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestDeclarationByHttpGet", _m_RequestDeclarationByHttpGet);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestDeclarationByHttpPost", _m_RequestDeclarationByHttpPost);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SearchElements", _m_SearchElements);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestCastleBuffInfos", _m_RequestCastleBuffInfos);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsYieldAccelerateByItem", _m_IsYieldAccelerateByItem);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetMaxOutCastleNum", _m_GetMaxOutCastleNum);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetCurrentOutCastleNum", _m_GetCurrentOutCastleNum);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckHaveCanMoveHero", _m_CheckHaveCanMoveHero);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetInCastleNum", _m_GetInCastleNum);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHealthyHeroNum", _m_GetHealthyHeroNum);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAnnouncementList", _m_GetAnnouncementList);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetNewAnnouncementList", _m_GetNewAnnouncementList);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckAllHeroUpgradePhase", _m_CheckAllHeroUpgradePhase);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckHeroUpgradePhase", _m_CheckHeroUpgradePhase);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "HasHeroCanLevelUp", _m_HasHeroCanLevelUp);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "HasHeroCanEquipSkill", _m_HasHeroCanEquipSkill);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetBuildingInfoByType", _m_GetBuildingInfoByType);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "BuyVipBuildQueueTime", _m_BuyVipBuildQueueTime);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestUpgradeBuilding", _m_RequestUpgradeBuilding);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestPayToFastUpgrade", _m_RequestPayToFastUpgrade);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestFreeToSkipUpgrade", _m_RequestFreeToSkipUpgrade);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestPayToSkipUpgrade", _m_RequestPayToSkipUpgrade);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTechnologyLimitAddtion", _m_GetTechnologyLimitAddtion);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTechnologyToMineYieldAddtion", _m_GetTechnologyToMineYieldAddtion);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTroopRecoverTime", _m_GetTroopRecoverTime);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetUpperLimitRecruitedTroopCount", _m_GetUpperLimitRecruitedTroopCount);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestRecruitTroop", _m_RequestRecruitTroop);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestBuyTroopStock", _m_RequestBuyTroopStock);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestTroopStock", _m_RequestTroopStock);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTechnologyTroopRecoverAddtion", _m_GetTechnologyTroopRecoverAddtion);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTechnologyTroopLimitAddtion", _m_GetTechnologyTroopLimitAddtion);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetWarHallTroopNumber", _m_GetWarHallTroopNumber);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetWarHallTroopsNumber", _m_GetWarHallTroopsNumber);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestCheckCureHero", _m_RequestCheckCureHero);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestCheckCureTroop", _m_RequestCheckCureTroop);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestCureHero", _m_RequestCureHero);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestHospitalInfo", _m_RequestHospitalInfo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestFreeToRepairCityWall", _m_RequestFreeToRepairCityWall);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestPayToRepairCityWall", _m_RequestPayToRepairCityWall);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsHeroInGarrison", _m_IsHeroInGarrison);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetGarrisonBySlot", _m_GetGarrisonBySlot);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAllianceGarrisonBySlot", _m_GetAllianceGarrisonBySlot);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetGarrisonDbidBySlot", _m_GetGarrisonDbidBySlot);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetGarrisonSlotIndexByRanking", _m_GetGarrisonSlotIndexByRanking);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetGarrisonCount", _m_GetGarrisonCount);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAllianceGarrisonCount", _m_GetAllianceGarrisonCount);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetGarrison", _m_SetGarrison);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SwapGarrison", _m_SwapGarrison);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DisarmGarrison", _m_DisarmGarrison);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestAllianceGarrison", _m_RequestAllianceGarrison);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SwitchGarrisonOrder", _m_SwitchGarrisonOrder);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestAllianceGarrisonInfo", _m_RequestAllianceGarrisonInfo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "TrackToSearchPosition", _m_TrackToSearchPosition);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetWorldSearchId", _m_GetWorldSearchId);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "MiracleIsOpen", _m_MiracleIsOpen);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetMiracleInfo", _m_GetMiracleInfo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetDeclarationInfo", _m_GetDeclarationInfo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetManifestoContByMiracleId", _m_GetManifestoContByMiracleId);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetDeclareWarLeftTime", _m_GetDeclareWarLeftTime);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAttackLeftTime", _m_GetAttackLeftTime);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "QueryDeclareWarList", _m_QueryDeclareWarList);
			// This is the last instance method entry, and the 116 passed to BeginObjectRegister
			// counts the entries from GetVipValue through DeclareWar.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DeclareWar", _m_DeclareWar);
			
			
			// Getter entries go into the GETTER_IDX table, so Lua reads them as plain fields such
			// as actor.Diamond, with no call syntax. There are 83 of them, from ChannelType
			// through declarationDigestList. Resource values such as Diamond, Coin and Wood appear
			// only in this group, so Lua can read them but has no setter entry to assign them.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ChannelType", _g_get_ChannelType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Diamond", _g_get_Diamond);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Coin", _g_get_Coin);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Wood", _g_get_Wood);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Stone", _g_get_Stone);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Iron", _g_get_Iron);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Crystal", _g_get_Crystal);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Mithril", _g_get_Mithril);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Level", _g_get_Level);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SceneId", _g_get_SceneId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GuideID", _g_get_GuideID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ForceGuideID", _g_get_ForceGuideID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllianceContribute", _g_get_AllianceContribute);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ChargeSum", _g_get_ChargeSum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DailyDegree", _g_get_DailyDegree);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SevenTaskEndTime", _g_get_SevenTaskEndTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SevenTaskState", _g_get_SevenTaskState);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "VipOrders", _g_get_VipOrders);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "VipLevel", _g_get_VipLevel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ScoutCount", _g_get_ScoutCount);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TeleportCdTime", _g_get_TeleportCdTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DailyBarrackStockBuyTimes", _g_get_DailyBarrackStockBuyTimes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DailyEnergyBuyTimes", _g_get_DailyEnergyBuyTimes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DailyMissionResetTimes", _g_get_DailyMissionResetTimes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HeroGoOutNumbers", _g_get_HeroGoOutNumbers);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MineOccupyTimes", _g_get_MineOccupyTimes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DailyFreeSpyTime", _g_get_DailyFreeSpyTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MissionSweepRequiredStars", _g_get_MissionSweepRequiredStars);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TeleportCdReduce", _g_get_TeleportCdReduce);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FreebuildTime", _g_get_FreebuildTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AcademyFreeAccelerateTime", _g_get_AcademyFreeAccelerateTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AcademyUpperCD", _g_get_AcademyUpperCD);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HospitalFreeCureTimes", _g_get_HospitalFreeCureTimes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HospitalTroopLimit", _g_get_HospitalTroopLimit);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "WarHallTroopLimit", _g_get_WarHallTroopLimit);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ArenaChallengeTimes", _g_get_ArenaChallengeTimes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CityWallRepairTimes", _g_get_CityWallRepairTimes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UseMovementItemNum", _g_get_UseMovementItemNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Energy", _g_get_Energy);
            // PveBestHeroInfo and PvpBestHeroInfo are read-only from Lua. GuideHeroInfo, two
            // entries below, also has a matching setter entry.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PveBestHeroInfo", _g_get_PveBestHeroInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PvpBestHeroInfo", _g_get_PvpBestHeroInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GuideHeroInfo", _g_get_GuideHeroInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HeroInfosMap", _g_get_HeroInfosMap);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BuffInfosMap", _g_get_BuffInfosMap);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BuildingBuffInfosMap", _g_get_BuildingBuffInfosMap);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NormalTroopsInfoMap", _g_get_NormalTroopsInfoMap);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "InjuredTroopsInfoMap", _g_get_InjuredTroopsInfoMap);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HealingTroopsInfoMap", _g_get_HealingTroopsInfoMap);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HealedTroopsInfoMap", _g_get_HealedTroopsInfoMap);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MonthCardTime", _g_get_MonthCardTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LuxuryCardTime", _g_get_LuxuryCardTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MonthCardState", _g_get_MonthCardState);
            // FirestRechargeStatus is the key exactly as spelled, and a Lua script using any other
            // spelling gets no getter for it.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FirestRechargeStatus", _g_get_FirestRechargeStatus);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentPayOrderId", _g_get_CurrentPayOrderId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentPayItemId", _g_get_CurrentPayItemId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "WarHallUpperLimit", _g_get_WarHallUpperLimit);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HospitalUpperLimit", _g_get_HospitalUpperLimit);
            // FreeBuildQueueInfo and VipBuildQueueInfo are readable only, because neither has a
            // setter entry in the group below.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FreeBuildQueueInfo", _g_get_FreeBuildQueueInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "VipBuildQueueInfo", _g_get_VipBuildQueueInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BuildingInfoMap", _g_get_BuildingInfoMap);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HerosFightingPower", _g_get_HerosFightingPower);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TroopsFightingPower", _g_get_TroopsFightingPower);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HospitalCurrentTroopNumber", _g_get_HospitalCurrentTroopNumber);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HospitalExpansionTime", _g_get_HospitalExpansionTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HospitalExpansionTotalTime", _g_get_HospitalExpansionTotalTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CityWallUpperLimit", _g_get_CityWallUpperLimit);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CityWallCdTime", _g_get_CityWallCdTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GarrisonOrder", _g_get_GarrisonOrder);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentGarrisonCount", _g_get_CurrentGarrisonCount);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MaxMonsterLv", _g_get_MaxMonsterLv);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "WorldSearchMonsterLevel", _g_get_WorldSearchMonsterLevel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "WorldSearchRequestSequence", _g_get_WorldSearchRequestSequence);
            // Lower-case names such as vipDataSet, vipInfo and syncInfo are registered as written.
            // Lua table keys are case-sensitive, so scripts must use this exact casing.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "vipDataSet", _g_get_vipDataSet);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "vipInfo", _g_get_vipInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "vipGiftList", _g_get_vipGiftList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HealingMaxTime", _g_get_HealingMaxTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllMineFullTime", _g_get_AllMineFullTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "syncInfo", _g_get_syncInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "worldSearchLevel", _g_get_worldSearchLevel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "worldSearchSelectItemIndex", _g_get_worldSearchSelectItemIndex);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "searchPoint", _g_get_searchPoint);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "worldSearchType", _g_get_worldSearchType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "declarationDigestList", _g_get_declarationDigestList);
            
			// Setters go into the SETTER_IDX table. Only 32 of the 83 readable names have an entry
			// here, and each setter name also appears among the getters, so none is write-only. A
			// Lua assignment to a name with no entry here, such as Diamond, finds no setter in
			// this table.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ChannelType", _s_set_ChannelType);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Level", _s_set_Level);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SceneId", _s_set_SceneId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "GuideID", _s_set_GuideID);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ForceGuideID", _s_set_ForceGuideID);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllianceContribute", _s_set_AllianceContribute);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ChargeSum", _s_set_ChargeSum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DailyDegree", _s_set_DailyDegree);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SevenTaskEndTime", _s_set_SevenTaskEndTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SevenTaskState", _s_set_SevenTaskState);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "VipLevel", _s_set_VipLevel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ScoutCount", _s_set_ScoutCount);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TeleportCdTime", _s_set_TeleportCdTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "GuideHeroInfo", _s_set_GuideHeroInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MonthCardTime", _s_set_MonthCardTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LuxuryCardTime", _s_set_LuxuryCardTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MonthCardState", _s_set_MonthCardState);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentPayOrderId", _s_set_CurrentPayOrderId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentPayItemId", _s_set_CurrentPayItemId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MaxMonsterLv", _s_set_MaxMonsterLv);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "WorldSearchMonsterLevel", _s_set_WorldSearchMonsterLevel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "vipDataSet", _s_set_vipDataSet);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "vipInfo", _s_set_vipInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "vipGiftList", _s_set_vipGiftList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "HealingMaxTime", _s_set_HealingMaxTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllMineFullTime", _s_set_AllMineFullTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "syncInfo", _s_set_syncInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "worldSearchLevel", _s_set_worldSearchLevel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "worldSearchSelectItemIndex", _s_set_worldSearchSelectItemIndex);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "searchPoint", _s_set_searchPoint);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "worldSearchType", _s_set_worldSearchType);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "declarationDigestList", _s_set_declarationDigestList);
            
			// Closes instance registration for the type. The null arguments supply none of the
			// optional extra lookup hooks, so Lua lookups resolve only through the method, getter
			// and setter tables filled above. It has to run before BeginClassRegister because the
			// class tables are pushed onto the same Lua stack.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Opens the class table that Lua sees under the type's name, and calling that table
		    // from Lua goes through __CreateInstance. The 67 is a size hint for class fields, one
		    // more than the 66 constants registered below. The two zeros mean no static getters or
		    // setters are registered.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 67, 0, 0);
			// Constants are stored as fixed values in the CLS_IDX table and read from Lua as
			// LocalPlayerActor.ERR_SCOUT_SUCCEED and so on. The scout family runs 1 to 5 and then
			// 7, and no scout constant here has the value 6.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_SCOUT_SUCCEED", 1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_SCOUT_DIAMOND_UNENOUGH", 2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_SCOUT_CD", 3);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_SCOUT_TARGET_NOT_EXIST", 4);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_SCOUT_DATA_ERR", 5);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_SCOUT_IN_WAR_FOG", 7);
            // The element family restarts at 1, so its values overlap the scout codes. For
            // example, 2 is ERR_SCOUT_DIAMOND_UNENOUGH in one family and ERR_ELEMENT_HERO_NO_EXIST
            // in the other. A raw number cannot be mapped back to a name without knowing which
            // family produced it.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_NO_EXIST", 1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_HERO_NO_EXIST", 2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_POS_ERROR", 3);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_HERO_MOVEMENT_NO_ENOUGH", 4);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_AVATAR_NO_EXIST", 5);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_CANT_ATTACK_SELF", 6);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_ALREADY_HAVE_HERO", 7);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_HERO_ENTER_MINE_SUC", 8);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_MINE_COUNT_LIMIT", 9);
            // The names from here through ERR_ELEMEN_LEVEL_LIMIT are spelled ERR_ELEMEN_, without
            // the final T. Lua must use that spelling, and a search on the ERR_ELEMENT_ prefix
            // alone will miss all seven.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMEN_GIVE_UP_MINE_SUC", 10);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMEN_COLLECT_MINE_SUC", 11);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMEN_LEAVE_SUC", 12);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMEN_SLOT_ERR", 13);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMEN_PERMISSION_ERR", 14);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMEN_HAS_END_ERR", 15);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMEN_LEVEL_LIMIT", 16);
            // After 16 the values jump to 20 and then run consecutively up to 51. Nothing
            // registered here uses 17, 18 or 19.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_OCCUPY_SUCCESS", 20);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_OCCUPY_FAIL", 21);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_DISARM_SUCCESS", 22);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_ONLY_ONE_SLOT", 23);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_IN_SAME_ALLIANCE", 24);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_HERO_NOT_IN_SLOT", 25);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_HERO_NOT_IN_CASTLE", 26);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_TELEPORT_SUCCESS", 27);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_TELEPORT_IN_CD", 28);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_IN_BATTLE", 29);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_MONSTER_ERROR", 30);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_HERO_GOOUT_LIMIT", 31);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_ENTER_SUC", 32);
            // ERR_CASTLE_PROTECTTIME_UNATTACK, and ERR_CITYWALL_ASSISTANCE_SU two entries below,
            // carry other prefixes but sit inside the same consecutive numbering as the element
            // codes.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_CASTLE_PROTECTTIME_UNATTACK", 33);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_MONSTER_LV_LIMIT", 34);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_CITYWALL_ASSISTANCE_SU", 35);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_DIS_ASSISTANCE_SU", 36);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_NOT_IN_ALLIANCE", 37);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_HERO_IN_BATTLE", 38);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_ATTACK_CASTLE_IN_CD", 39);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_COLLECT_MINE_FAILED", 40);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_MAGICWELL_VISIT_SUC", 41);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_ATK_CASTLE_SUC", 42);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_ATK_CASTLE_FAIL", 43);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_ATK_HERO_SUC", 44);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_ATK_HERO_FAIL", 45);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_ATK_BOSS_SUC", 46);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_ATK_BOSS_FAIL", 47);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_ATK_MONSTER_SUC", 48);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_ATK_MONSTER_FAIL", 49);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_OPENCHEST_SUC", 50);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ERR_ELEMENT_PICKRES_SUC", 51);
            // The string constants are path-and-query templates with numbered composite-format
            // placeholders, and the caller supplies arguments in placeholder order. For example,
            // formatting MANIFESTO_QUERY_MANIFESTO with 1, "a" and 42 yields
            // get_manifesto?type=1&keys=a&dbid=42. When filled with string.Format, values are
            // inserted as given, with no URL escaping.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MANIFESTO_QUERY_MANIFESTO", "get_manifesto?type={0}&keys={1}&dbid={2}");
            // The two comment queries take the same six arguments in the same order (type, key,
            // start, count, dbid, server_id) and differ only in path, get_manifesto versus
            // get_post. One argument list therefore fits both templates.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MANIFESTO_QUERY_COMMENT", "get_manifesto?type={0}&key={1}&start={2}&count={3}&dbid={4}&server_id={5}");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ALLIANCE_QUERY_COMMENT", "get_post?type={0}&key={1}&start={2}&count={3}&dbid={4}&server_id={5}");
            // ALLIANCE_QUERY_NEW_MESSAGE has four placeholders. With string.Format, extra
            // arguments are ignored, but passing fewer than four throws a FormatException.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ALLIANCE_QUERY_NEW_MESSAGE", "get_post?type={0}&key={1}&dbid={2}&server_id={3}");
            // The two put templates take action, token and key in that order and differ only in
            // path, put_manifesto versus put_post.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PUT_MANIFESTO", "put_manifesto?action={0}&token={1}&key={2}");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ALLIANCE_PUT_MANIFESTO", "put_post?action={0}&token={1}&key={2}");
            // The EC_MANIFESTO codes use 0 for success and negative values for failure, unlike the
            // positive ERR_ codes. A test such as code < 0 separates every failure value
            // registered here from success.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EC_MANIFESTO_SUC", 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EC_MANIFESTO_ARG_ERR", -1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EC_MANIFESTO_TOKEN_ERR", -2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EC_MANIFESTO_OPERATED", -3);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EC_MANIFESTO_COMMENT_LIMIT", -4);
            // EC_MANIFESTO_UNKNOWN lies well outside the -1 to -4 run, so a range check that stops
            // at -4 would not catch it, while a plain negative test would.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EC_MANIFESTO_UNKNOWN", -1000);
            // Closes the class registration, after which Lua code can reach both the constants and
            // the constructor through the type's table.
            Utils.EndClassRegister(type, L, translator);
        }
	}
}
