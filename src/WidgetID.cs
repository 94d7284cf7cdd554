/// <summary>
/// Holds integer identifiers for user-interface widgets, one public const per entry, grouped by
/// feature into loose numeric bands. The source does not list the values in ascending order, and
/// the bands leave gaps, so a new identifier has to be checked against every existing value rather
/// than simply placed after the last one. Because every member is const, the values can serve as
/// switch case labels and are compiled into the code that reads them, so renumbering an entry means
/// rebuilding every caller.
/// </summary>
public static class WidgetID
{
    /// <summary>
    /// Base is 0, the same as default(int), so an unassigned int field meant to hold a widget
    /// identifier reads as Base.
    /// </summary>
    public const int Base = 0;
    public const int Loading = 1;
    public const int Login = 2;
    public const int Main = 3;
    public const int Castle = 4;
    public const int Stage = 5;
    public const int Replay = 6;
    public const int DownLoad = 7;
    public const int Story = 8;

    /// <summary>
    /// This band opens at 51, straight after the top-level run of 1 to 8, so no identifier in the
    /// class falls between 9 and 50.
    /// </summary>
    public const int TileInfo = 51;
    public const int ActionConfirm = 52;

    /// <summary>
    /// 53 and 55 are skipped, so Mine is 54 and Miracle is 56 instead of following on from
    /// ActionConfirm at 52.
    /// </summary>
    public const int Mine = 54;
    public const int Miracle = 56;
	public const int Tips = 57;
    public const int SelectHero = 58;
    public const int SelectHeroItem = 59;
    public const int HeroDetailDialog = 60;
    public const int Monster = 61;

    /// <summary>
    /// ExchangeTroops at 62 and ExchangeTroopsDetail at 68 are not adjacent because the hero
    /// upgrade and skill entries declared between them take 63 to 67.
    /// </summary>
    public const int ExchangeTroops = 62;
    public const int HeroLevelUpDialog = 63;
	public const int SelectHeroUpgradeDialog = 64;
	public const int SelectHeroUpgradeCellWidget = 65;

    public const int EquipSkillDialog = 66;
    public const int EquipSkillItem = 67;

    public const int ExchangeTroopsDetail = 68;

    public const int PlayerCastleInfo = 69;

    public const int RechangeSignatureDialog = 70;
    public const int TacticsDialog = 71;
    public const int TacticsDetailDialog = 72;
    public const int ErrorTips = 73;

    /// <summary>
    /// From Tips at 57, every value up to 100 is taken with no gap, so any insertion here has to
    /// renumber its neighbours or go elsewhere.
    /// </summary>
    public const int MessageBoxDialog = 74;

    public const int MailMainDialog = 75;
    public const int MailListDialog = 76;
    public const int MailListItemWidget = 77;
    public const int MailBattleDialog = 78;
    public const int MailInfoDialog = 79;
    public const int MailSpyDialog = 80;

    public const int MailSelectRecipientsDialog = 81;
    public const int MailRecipientItemWidget = 82;

    public const int HeroMenuDialog = 83;

    public const int HeroInfoDialog = 84;
    public const int HeroPhaseUpgradeDialog = 85;
    public const int TroopInfoItemWidget = 86;
    public const int MailAllianceInviteDialog = 87;
    public const int TeleportDialog = 88;
    /// <summary>
    /// MailSpyHeroItemWidget is 89, apart from the other mail entries at 75 to 82, because the
    /// entries declared between them take 83 to 88.
    /// </summary>
    public const int MailSpyHeroItemWidget = 89;

    public const int Overlay = 90;

    public const int ToSpecifiedPositionDialog = 91;

    public const int WorldMapDialog = 92;

    public const int MonsterTroopItemWidget = 93;

    public const int ItemRewardsDialog = 94;

    public const int ResourceRewardsDialog = 95;

    public const int MainAttackAffirmBox = 96;
    public const int MainAttackMonsterDialog = 97;
    public const int MainSearchDialog = 98;

    public const int WorldUseItemsDialog = 99;
    public const int WorldUseitemsCellWidget = 100;

    /// <summary>
    /// 101 is skipped, so StageResult is 102 and the continuous run that began at 57 ends at 100.
    /// </summary>
    public const int StageResult = 102;

    /// <summary>
    /// PlayerActionMenu stands alone at 110; no identifier here uses 103 to 109 or 111 to 149.
    /// </summary>
    public const int PlayerActionMenu = 110;

    //通用内容
    public const int BuyResources = 150;
    /// <summary>
    /// The shared entries take 150 to 153 and then jump to 160, so 154 to 159 are unused.
    /// </summary>
    public const int PredicateBuildingLevelItem2 = 151;
    public const int PredicateResourceItem2 = 152;
    public const int PredicateTechnologyItem2 = 153;
    public const int CommonDescriptionTipDialog = 160;

    //建筑信息及建造、加速、升级
    public const int BuildingInfo = 200;

	/// <summary>
	/// The WarHall entries run from 201 to 207 right after BuildingInfo at 200, but the block
	/// declared next starts at 273, not 208.
	/// </summary>
	public const int WarHall = 201;
	public const int WarHallHeroItem = 202;
	public const int WarHallTroopItemBig = 203;
	public const int WarHallTroopOperation = 204;
    public const int WarHallTroopItemSmall = 205;
    public const int WarHallTroopInfo = 206;
    public const int WarHallLineup = 207;

    /// <summary>
    /// The Barracks entries take 273 to 278 even though the source lists them before Stronghold at
    /// 211; numerically they fill the slot between InventoryUseItems at 272 and AllianceMain at
    /// 279.
    /// </summary>
    public const int Barracks = 273;
    public const int BarracksTroopItem = 274;
    public const int BarracksTroopInfo = 275;
    public const int BarracksRecruit = 276;
    public const int BarracksBuy = 277;
    public const int BarracksBuyTroop = 278;

    /// <summary>
    /// Stronghold starts at 211, which leaves 208 to 210 unused, and the band runs without a break
    /// through BuildingConstructItem at 223.
    /// </summary>
    public const int Stronghold = 211;
	public const int StrongholdCityInfoItem = 212;
	public const int StrongholdHeroInfoItem = 213;
	public const int StrongholdPlayerInfoItem = 214;
	public const int StrongholdRename = 215;
	public const int StrongholdBufferItem = 216;
	public const int StrongholdBufferList = 217;
	public const int StrongholdBuyItem = 218;
	public const int StrongholdSelectBuffItem = 219;
    public const int BuildingStatus = 220;
    public const int BuildingDetail = 221;
    public const int BuildingConstruct = 222;
    public const int BuildingConstructItem = 223;
    /// <summary>
    /// 224 is skipped, so the acceleration pair is 225 and 226, and the run then continues unbroken
    /// through TaskItem at 231.
    /// </summary>
    public const int BuildingAcceleration = 225;
    public const int BuildingAccelerationItem = 226;
    public const int ChangeHead = 227;

    public const int Task = 228;
    public const int TaskGetReward = 229;
    public const int TaskRewardItem = 230;
    public const int TaskItem = 231;

    /// <summary>
    /// Tavern entries begin at 234, leaving 232 and 233 unused, and continue through 240 across the
    /// comment that splits them.
    /// </summary>
    public const int TavernMainDialog = 234;
    public const int TavernTreatDialog = 235;
    public const int TavernBuyHeroDialog = 236;
    public const int TavernBuyHeroTokenDialog = 237;
    public const int TavernRewardDialog = 238;
    //抽卡
    public const int TavernGetHeroDialog = 239;
    public const int TavernGetHeroUI = 240;

    //新的闯关系统界面
    public const int CampaignChapterTitleItem = 244;
    /// <summary>
    /// The campaign band starts at 244, leaving 241 to 243 unused after the tavern run, and takes
    /// every value up to CampaignSweepMissionItem at 261.
    /// </summary>
    public const int CampaignChapter = 245;
    public const int CampaignChapterReward = 246;

    public const int CampaignMissionInfo = 247;
    public const int CampaignSelectHero = 248;
    public const int CampaignBattleResult = 249;
    public const int CampaignResultReward = 250;
    public const int CampaignResultFailed = 251;

    public const int CampaignBattleDetail = 252;

    public const int CampaignSweepMission = 253;
    public const int CampaignChapterMap = 254;

    public const int CampaignMission = 255;

    public const int CampaignBuyTime = 256;
    public const int CampaignBuyEnergy = 257;

    public const int CampaignHeroItem = 258;

    public const int CampaignRewardItemSmall = 259;
    public const int CampaignRewardItemBig = 260;

    public const int CampaignSweepMissionItem = 261;

    //科技
    public const int AcademyMain = 262;
    /// <summary>
    /// The academy band continues at 262, straight after 261, and ends at BuyTechnologyDialog on
    /// 268.
    /// </summary>
    public const int AcademyTroop = 263;
    public const int AcademyDetail = 264;
    public const int AcademyAccelerate = 265;
    public const int AcademyListItem = 266;
    public const int TroopAcademyListItem = 267;
    public const int BuyTechnologyDialog = 268;

    //物品
    public const int Inventory = 269;
    /// <summary>
    /// Inventory takes 269 to 272; the next values, 273 to 278, belong to the Barracks entries
    /// declared higher up.
    /// </summary>
    public const int InventoryItemList = 270;
    public const int InventoryUseSingleItem = 271;
    public const int InventoryUseItems = 272;

    //联盟
    public const int AllianceMain = 279;
    /// <summary>
    /// The alliance band runs unbroken from 279 to 298; the separate alliance technology entries
    /// start much later, at 650.
    /// </summary>
    public const int JoinAlliance = 280;
    public const int CreateAlliance = 281;
    public const int AllianceDetail = 282;
    public const int AllianceApplyList = 283;
    public const int AllianceMemberList = 284;
    public const int AllianceMemberMenu = 285;
    public const int AllianceSetPost = 286;

    public const int AllianceManor = 287;
    public const int AllianceDynamicInformation = 288;
    public const int AllianceRankingList = 289;
    public const int AllianceManage = 290;

    public const int JoinAllianceRecommendItem = 291;
    public const int AllianceMemberListItem = 292;
    public const int AllianceApplyItem = 293;
    public const int JoinAllianceSearchItem = 294;
    public const int AllianceRankingListItem = 295;
    public const int AllianceManorItem = 296;
    public const int AllianceDynamicItem = 297;
    public const int BuyAllianceTechDialog = 298;

    //竞技场
    public const int Arena = 300;
    /// <summary>
    /// Arena entries start at 300, leaving 299 unused, and the band takes every value up to
    /// ArenaSelectDefenceHeroDialog at 324.
    /// </summary>
    public const int ArenaWidget = 301;   //Tips组件，用于显示一些提示
    public const int ArenaChallengerDetail = 302; //挑战者的详细信息
    public const int ArenaSelectHero = 303;   //英雄选择列表
    public const int ArenaRankList = 304;   //当前排行
    public const int ArenaRankItem = 305;
    public const int ArenaRewardList = 306;   //可领取奖励
    public const int ArenaRewardItems = 307;
    public const int ArenaRewardItem = 308;
    public const int ArenaReportList = 309;   //战报
    public const int ArenaReportItem = 310;
    public const int ArenaBattleResult = 311; //战斗结果
    public const int ArenaBattleWin2 = 312; //战斗胜利
    public const int ArenaBattleDetail = 313; //战斗详情
    public const int ArenaRankUp = 314;   //排名提升
    public const int ArenaBattleFailed = 315; //战斗失败
    public const int ArenaRule = 316; //竞技场规则
    public const int ArenaRuleItem = 317;
    public const int ArenaHeroItem = 318;
    public const int ArenaChallengerDetailWidget = 319;   //挑战者的详细信息2

    /// <summary>
    /// The shop and battle array entries carry on the arena run at 320 to 322, with no gap after
    /// ArenaChallengerDetailWidget at 319.
    /// </summary>
    public const int ArenaShopDialog = 320;
    public const int ArenaShopBuyDialog = 321;
    public const int ArenaBattleArrayDialog = 322;

    public const int ArenaDefenceInfoDialog = 323;   //防守布阵
    public const int ArenaSelectDefenceHeroDialog = 324;   //防守布阵选将

    //vip
    public const int Vip = 330;
    /// <summary>
    /// Vip entries take 330 to 332, so 325 to 329 stay unused after the arena band.
    /// </summary>
    public const int VipGiftItem = 331;
    public const int VipInfoItem = 332;

    //医院
    public const int Hospital = 333;
    /// <summary>
    /// Hospital entries follow on at 333 and run without a gap to HospitalIncreaseItem at 345.
    /// </summary>
    public const int HospitalHeroItem = 334;
    public const int HospitalHeroAcceration = 335;
    public const int HospitalTroopItem = 336;
    public const int HospitalTroopAcceleration = 337;
    public const int HospitalTroopHeal = 338;
    public const int HospitalTroopHealingAll = 339;
    public const int HospitalTroopDismiss = 340;
    public const int HospitalTroopDismissItem = 341;
    public const int HospitalBuyResources = 342;
    public const int HospitalAccelerateItem = 343;
    public const int HospitalTroopLimitIncrease = 344;
    public const int HospitalIncreaseItem = 345;

    //聊天
    public const int Chat = 350;
    /// <summary>
    /// Chat entries sit at 350 to 352, which leaves 346 to 349 unused after the hospital band.
    /// </summary>
    public const int ChatItem = 351;
    public const int ChatAnnunciateDialog = 352;

    /// <summary>
    /// The build queue pair takes 355 and 356, between chat at 350 to 352 and the city wall band at
    /// 360.
    /// </summary>
    public const int BuildQueueAccelerate = 355;
    public const int BuildQueueBuy = 356;

    //城墙
    public const int CityWall = 360;
    /// <summary>
    /// City wall entries fill 360 to 367 without a gap, and the server list band starts just after,
    /// at 370.
    /// </summary>
    public const int CityWallSlotItem = 361;
    public const int CityWallUnionSlotItem = 362;

    public const int CityWallSelectHero = 363;
    public const int CityWallSelectHeroItem = 364;

    public const int CityWallRepair = 365;
    public const int CityWallRepairItem = 366;

    public const int CityWallChangeHero = 367;

    //服务器列表   
    public const int ChangerServer = 370;
    /// <summary>
    /// The server entries take 370 to 372; story entries follow at 375 and 376, and skill entries
    /// at 380 and 381.
    /// </summary>
    public const int AreaItemWidget = 371;
    public const int ServerItemWidget = 372;

    public const int StoryTalk = 375;
    public const int BeganStory = 376;

    public const int UpgradeSkillDialog = 380;
    public const int UpgradeSkillItemWidget = 381;

    /// <summary>
    /// SpyTroopDialog stands alone at 400; no other identifier here lies between 382 and 449.
    /// </summary>
    public const int SpyTroopDialog = 400;

    //宝箱
    public const int TreasureChest = 450;
    /// <summary>
    /// Treasure chest entries take 450 to 452, and ResourceInfoDialog continues the run at 453.
    /// </summary>
    public const int TreasureChestItemWidget = 451;
    public const int OpenTreasureChest = 452;

    public const int ResourceInfoDialog = 453;


    //PVP
    public const int PVPTroopItemWidget = 460;
    /// <summary>
    /// PVP entries fill 460 to 472 without a gap, and PVEBattleResultDialog extends the run to 473.
    /// </summary>
    public const int PVPBattleDetailDialog = 461;
    public const int PVPHeroWinDialog = 462;
    public const int PVPHeroFailedDialog = 463;
    public const int PVPCastleWinDialog = 464;
    public const int PVPCastleFailedDialog = 465;
    public const int PVPHeroAttackResultDialog = 466;
    public const int PVPCastleAttackResultDialog = 467;
    public const int PVPBattleContinueDialog = 468;
    public const int PVPSettledDialog = 469;
    public const int PVPHeroLoseDialog = 470;
    public const int PVPCastleLoseDialog = 471;
    public const int PVPBattleResultListDialog = 472;

    public const int PVEBattleResultDialog = 473;
    /// <summary>
    /// This value places the entry numerically next to the periodic activity entries at 900 to 902,
    /// not beside PVEBattleResultDialog at 473.
    /// </summary>
    public const int PVEFindNewSoldierDialog = 903; //添加新士兵 

    /// <summary>
    /// Fort entries take 480 to 483; 484 is skipped, and the status widgets follow at 485 and 486.
    /// </summary>
    public const int FortDialog = 480;
    public const int FortRecruitTroopDialog = 481;
    public const int TeleportHeroDialog = 482;
    public const int FortBuyTroopDialog = 483;

    public const int BattleTroopStatusWidget = 485;
    public const int TacticTroopStatusWidget = 486;

    /// <summary>
    /// 490 to 496 form an unbroken run, ending with ReconnectionBoxDialog.
    /// </summary>
    public const int TipFullScreenWidget = 490;
    public const int CommonBuyItemDialog = 491;
    public const int CommonGetRewardDialog = 492;
    public const int CommonGetRewardsDialog = 493;
    public const int RewardItemWidget = 494;
    public const int UseDiamondDialog = 495;
    public const int ReconnectionBoxDialog = 496;

    /// <summary>
    /// The announcement pair is 500 and 501; the shop pair then starts at 505, leaving 502 to 504
    /// unused.
    /// </summary>
    public const int AnnouncementDialog = 500;
    public const int LoginAnnouncementDialog = 501;

    public const int ShopDialog = 505;
	public const int ShopBuyGoodsDialog = 506;

    //任务
    public const int DailyTaskDialog = 510;
	//城堡升级   SevenDays
	public const int SevenDaysDialog = 511;

    //收藏
    public const int AddFavoritesDialog = 550;
    /// <summary>
    /// Favorites entries take 550 to 552; recharge follows at 560 and 561, and the move-city dialog
    /// stands alone at 600.
    /// </summary>
    public const int FavoritesDialog = 551;
    public const int FavoritesItemWidget = 552;

    //充值
    public const int Recharge = 560;
    public const int RechargeItem = 561;

    //迁城
    public const int QuickOutCityDialog = 600;

    //科技
    public const int AllianceTechnology = 650;
    /// <summary>
    /// The alliance technology band runs from 650 to 658, well apart from the main alliance band at
    /// 279 to 298.
    /// </summary>
    public const int AllianceTechList = 651;
    public const int AllianceTechItem = 652;
    public const int AllianceTroopTech = 653;
    public const int AllianceTroopTechItem = 654;
    public const int AllianceDonate = 655;
    public const int AllianceShop = 656;
    public const int AllianceShopItem = 657;
    public const int AllianceShopBuy = 658;

    //回复邮件顺序
    public const int MailReply = 700;

    //月卡
    public const int MonthCard = 750;

    //造兵建造升级
    public const int ImmediatelyUpgrade = 755;

    //设置界面
    public const int GameSet = 760;
    /// <summary>
    /// CDKEY follows GameSet at 761; single values such as 700, 750 and 755 appear between the 650
    /// band and this pair.
    /// </summary>
    public const int CDKEY = 761;

    //公告显示
    public const int AnnouncementTipWidget = 770;

    //城堡升级tip
    public const int CastleUpgradeTip = 775;
    /// <summary>
    /// The castle upgrade tip pair takes 775 and 776, after the announcement tip widget at 770.
    /// </summary>
    public const int CastleUpgradeTipItem = 776;

    //邮件系统
    public const int MailCastleLvUpDialog = 800;
    /// <summary>
    /// Mail system entries fill 800 to 805 without a gap.
    /// </summary>
    public const int MailCastleLvUpItem = 801;
    public const int MailTroopDieDialog = 802;
    public const int MailTroopDieItem = 803;
    public const int MailGMDialog = 804;
    public const int MailSpecialsGiftDialog = 805;

    //活动
    public const int ActivityMainDialog = 850;
    /// <summary>
    /// Activity entries fill every value from 850 to 869.
    /// </summary>
    public const int ActivityMonthCardItem = 851;
    public const int ActivityFightPower = 852;
    public const int ActivityAllianceMamber = 853;
    public const int ActivitySignInWidget = 854;
    public const int ActivitySignInItem = 855;
    public const int ActivityListItem = 856;
    public const int ActivityRewardItem = 857;
    public const int ActivityFightPowerItem = 858;
    public const int ActivityAllianceMamberItem = 859;
    public const int ActivityAttackFort = 860;
    public const int ActivityAttackFortItem = 861;
    public const int ActivityRankList = 862;
    public const int ActivityRankListItem = 863;
    public const int ActivityRecharge = 864;
    public const int ActivityRechargeItem = 865;
    public const int ActivityUseDiamond = 866;
    public const int ActivityUseDiamondItem = 867;
    public const int ActivityFund = 868;
    public const int ActivityFundItem = 869;

    //周期活动
    public const int PeriodicActivityMainDialog = 900;
    /// <summary>
    /// The periodic activity entries take 900 to 902, and 903 is used by PVEFindNewSoldierDialog,
    /// which the source lists far earlier.
    /// </summary>
    public const int PeriodicActivityRankItem = 901;
    public const int PeriodicActivityRewardDialog = 902;

    //奇迹之战
    public const int MiracleWarMainDialog = 950;
    /// <summary>
    /// Miracle war and the specials gift entries together fill 950 to 961 without a gap.
    /// </summary>
    public const int MiracleWarDilaog = 951;
    public const int DeclarationDialog = 952;
    public const int DeclarationItemWidget = 953;
    public const int DeclarationDetailDialog = 954;
    public const int DeclarationDetailItemWidget = 955;
    public const int MiracleWarItemWidget = 956;
    public const int EditeMiracleCommentDialog = 957;
    public const int EditeMiracleManifestoDialog = 958;
    public const int SpecialsGiftDialog = 959;
    public const int SpecialsGiftRewardDialog = 960;
    public const int SpecialsGiftItemWidget = 961;

    //联盟宣言
    public const int AllianceMessageItem = 970;
    /// <summary>
    /// The alliance message pair is 970 and 971, and AllianceHelpDialog extends the run to 972.
    /// </summary>
    public const int AllianceSendManifestoDialog = 971;

    //联盟帮助
    public const int AllianceHelpDialog = 972;

    /// <summary>
    /// These three entries take 910 to 912, lower than the 950 and 970 bands declared before them,
    /// so source order and value order differ here.
    /// </summary>
    public const int PhaseTaskDialog = 910; //进阶必备
    public const int HeroEquipmentDialog = 911; //将领装备
    public const int HeroEquipmentCover = 912; //将领装备 ICON背景

    //黑市
    public const int BlackMarketDialog = 980;
    /// <summary>
    /// Black market and ranking entries take 980 to 983, and MainAttackDragonDialog extends the run
    /// to 984.
    /// </summary>
    public const int BlackMarketItemWidget = 981;
    public const int RankingListDialog = 982;
    public const int CastleRankingListItemWidget = 983;

    //主城攻击BOSS
    public const int MainAttackDragonDialog = 984;

	//装备升级
	public const int UpgradeEquipment = 990;
	/// <summary>
	/// The equipment upgrade pair is 990 and 991; 992 to 994 are unused before the treasure market
	/// pair at 995 and 996.
	/// </summary>
	public const int UpgradeEquipmentItem = 991;

    //珍宝商店
    public const int TreasureMarketDialog = 995;
    public const int TreasureMarketItem = 996;

    //首看活动
    public const int FirestRechargeDialog = 997;
    public const int FirestRechargeItemWidget = 998;

    //每日赠送
    public const int EveryDayGiftDialog = 999;

    /// <summary>
    /// MailPickDialog at 1000 is the first four-digit value; the run continues without a gap
    /// through the recycle entries at 1004 to 1006.
    /// </summary>
    public const int MailPickDialog = 1000;

    public const int QuickActionDialog = 1001;

    public const int GetItemGuideDialog = 1002;
    public const int GetItemGuideItemWidget = 1003;

    //装备回收
    public const int RecycleEquipDialog = 1004;
    public const int RecycleEquipItemWidget = 1005;
    public const int RecycleRewardItemWidget = 1006;

    //战役指引 
    public const int BootCampDialog = 1010 ;
    /// <summary>
    /// The boot camp pair is 1010 and 1011, leaving 1007 to 1009 unused after the recycle entries.
    /// </summary>
    public const int StarGameWidget = 1011 ;

    /// <summary>
    /// HelpDialog at 1012 starts a run that goes up one at a time to UseBuildingQueueItemDialog at
    /// 1020, the largest value in the class.
    /// </summary>
    public const int HelpDialog = 1012; // 帮助

    public const int MailDeclareWar = 1013; //宣战邮件
    public const int CampaignSelectMultiHero = 1014;
    public const int AccelerateItemWidget = 1015; // 优先升级选择加速物品
    public const int AllianceInviteDialog = 1016; // 联盟模块邀运镖，邀集结
    public const int LoginRewardsDialog = 1017; // 登陆礼。七日登陆奖励

    public const int UnlockDialog = 1018; // 进度系统解锁界面

    public const int ReinforceDialog = 1019; // 增援界面
    public const int UseBuildingQueueItemDialog = 1020; // 使用建造队列道具
}
