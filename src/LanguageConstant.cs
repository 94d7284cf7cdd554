/// <summary>
/// Defines named compile-time integer values, grouped under section comments such as Barracks,
/// Mail, Chat, Arena and VIP, and nothing else: the class has no methods and no mutable state, and
/// as a static class it cannot be instantiated or inherited. Every member is a C# const, so the
/// compiler copies each number into whatever code reads it. Changing a value therefore only reaches
/// assemblies that are rebuilt afterwards, while adding a new constant leaves the existing ones
/// untouched. Most groups count upward by one, but later additions often sit out of order, jump
/// into the 900s, 1100s–1900s or 2800s–2900s, or leave integers out of a run. A new constant should
/// get a number checked against the whole class, not just against its neighbours.
/// </summary>
public static class LanguageConstant
{
    /// <summary>
    /// Values 1 to 12 form an unbroken run. The COLOR_ entries right after this group keep counting
    /// from 13, so the first fifteen constants share one counter whatever their prefix.
    /// </summary>
    public const int LABEL_DISCONNECTED = 1;											 //断开连接, 4
    public const int LABEL_MULTI_LOGIN = 2;												 //你的账号已经在 %s 登陆, 4
    public const int LABEL_CANT_LOGIN = 3;												   //位置服务器， 4
    public const int LABEL_LOGINING = 4;												   //正在登陆, 4
    public const int LABEL_LOGIN_SUCCESS = 5;											      //登陆成功, 4
    public const int LABEL_CONNECT_GAMESERVER = 6;										  //正在连接游戏服务器, 4
    public const int LABEL_PASSWORD_ERROR = 7;											       //密码错误, 4
    public const int LABEL_SERVER_CLOSE = 8;											         //服务器当前不对本区开放, 4
    public const int LABEL_SERVER_FULL = 9; 											    //服务器已经满员, 4
    public const int LABEL_FORBIDDEN_LOGIN = 10;									        //您的帐号被禁止登录, 4
    public const int LABEL_LOGIN_TIMEOUT = 11;										      //登录超时, 4
    public const int LABEL_SIGNATURE_ERROR = 12;												//签名错误, 4
    /// <summary>
    /// The number 13 is just the next value after 12 and carries no colour data itself. The other
    /// constants with COLOR in their names are spread far from here: COLOR_YELLOW 900, COLOR_ORANGE
    /// 1116, BUILDINGCONSTRUCT_COLOR_YELLOW 1230, COLOR_ORANGE_1 1321, COLOR_BLUE 1526 and
    /// COLOR_ORANGE2 1679.
    /// </summary>
    public const int COLOR_RED = 13;														//红色RGBA（1.0f，0.0f，0.0f，1.0f）, 14
    public const int COLOR_WHITE = 14;														//白色RGBA（1.0f，1.0f，1.0f，1.0f）, 14
    public const int COLOR_GREEN = 15;														//绿色RGBA（0.0f，1.0f，0.0f，1.0f）, 14
    /// <summary>
    /// LABEL_MINE_TIPS and LABEL_RESOURCE_TIPS take 16 and 17, the last values before the monster
    /// block begins at 18.
    /// </summary>
    public const int LABEL_MINE_TIPS = 16;													//联盟成员可占领多个矿藏 ,3
    public const int LABEL_RESOURCE_TIPS = 17;												//本产量为主堡被攻击后可掠夺1小时资源 ,3
//mine monsters , 4
    public const int LABEL_MONSTER_INFO = 18;												//野怪Info ,6
    public const int LABEL_MONSTER_TIPS = 19;															//怪物Info ,6
    /// <summary>
    /// Each numbered monster has a NAME and an INFO value side by side: NAME_n is 18 + 2n and
    /// INFO_n is 19 + 2n, for n from 1 to 10. For monster 7 that gives 18 + 14 = 32 and 19 + 14 =
    /// 33, which matches the declarations. Placing any other constant inside 20–39 would break that
    /// arithmetic.
    /// </summary>
    public const int LABEL_MONSTER_NAME_1 = 20;										//奥林匹斯外绿林 ,6
    public const int LABEL_MONSTER_INFO_1 = 21;										//奥林匹斯外绿林 ,6
    public const int LABEL_MONSTER_NAME_2 = 22;											//元素封印兽 ,6
    public const int LABEL_MONSTER_INFO_2 = 23;											//元素封印兽 ,6
    public const int LABEL_MONSTER_NAME_3 = 24;												//灭焰鬼怪 ,6
    public const int LABEL_MONSTER_INFO_3 = 25;												//灭焰鬼怪 ,6
    public const int LABEL_MONSTER_NAME_4 = 26;												//暴怒地精 ,6
    public const int LABEL_MONSTER_INFO_4 = 27;												//暴怒地精 ,6
    public const int LABEL_MONSTER_NAME_5 = 28;											//沼泽大怪魔 ,6
    public const int LABEL_MONSTER_INFO_5 = 29;											//沼泽大怪魔 ,6
    public const int LABEL_MONSTER_NAME_6 = 30;										//烈焰魔象 ,6
    public const int LABEL_MONSTER_INFO_6 = 31;										//烈焰魔象 ,6
    public const int LABEL_MONSTER_NAME_7 = 32;										//海姆达尔冰虫 ,6
    public const int LABEL_MONSTER_INFO_7 = 33;										//海姆达尔冰虫 ,6
    public const int LABEL_MONSTER_NAME_8 = 34;											//幽暗牛头怪 ,6
    public const int LABEL_MONSTER_INFO_8 = 35;											//幽暗牛头怪 ,6
    public const int LABEL_MONSTER_NAME_9 = 36;											//奥丁兽人 ,6
    public const int LABEL_MONSTER_INFO_9 = 37;											//奥丁兽人 ,6
    public const int LABEL_MONSTER_NAME_10 = 38;											//死亡猎犬 ,6
    public const int LABEL_MONSTER_INFO_10 = 39;											//死亡猎犬 ,6
//treasure chests , 4
    public const int LABEL_TREASURECHEST_NAME = 40;									//神秘的宝箱 ,6
    public const int LABEL_TREASURECHEST_TIPS = 41;										//答题后可获得丰富宝藏 ,6
//mithril mine , 11
    public const int LABEL_MITHRIL_MINE_NAME = 42;                            //秘银矿
//krystallos mine, 1
    public const int LABEL_CRYSTAL_MINE_NAME = 43;						     //水晶矿
//magic well, 3
    public const int LABEL_MAGIC_WELL_NAME = 44;
    /// <summary>
    /// LABEL_MAGIC_WELL_TIPS (45) is a different constant from LABEL_MAGICWELL_TIPS (689), and
    /// LABEL_MAGIC_WELL_NAME (44) is separate from LABEL_MAGICWELL (688). The two spellings lead to
    /// different numbers.
    /// </summary>
    public const int LABEL_MAGIC_WELL_TIPS = 45;
//marical, 5
    public const int LABEL_MARICAL_NAME_1 = 46;                               //奇迹, 6
    public const int LABEL_MARICAL_TIPS_1 = 47;                               //奇迹产出，6
//fortress, 5
    public const int LABEL_FORTRESS_NAME_1 = 48;                               //成要塞, 6
    public const int LABEL_FORTRESS_TIPS_1 = 49;                               //要塞产出，6
    /// <summary>
    /// IRON, STONE and WOOD mine names (50–52) come after the fortress pair, not next to the
    /// mithril and crystal mine names at 42 and 43. Code that treats the five mine names as one
    /// contiguous range would be wrong.
    /// </summary>
    public const int LABEL_IRON_MINE_NAME = 50;                            //铁矿, 6
    public const int LABEL_STONE_MINE_NAME = 51;                              //石矿, 6
    public const int LABEL_WOOD_MINE_NAME = 52;                               //木材矿, 6
    /// <summary>
    /// The resource labels run MITHRIL 53, CRYSTAL 54, IRON 55, STONE 56, WOOD 57, DIAMOND 58, COIN
    /// 59. The matching *_DESCRIPTION constants are 1105–1110 and the *_INFORMATION constants
    /// 1262–1267, in the same order but without a diamond entry. So 53 + 1052 = 1105 gives the
    /// mithril description, but coin is 1110, not 59 + 1052 = 1111, because diamond has no slot.
    /// </summary>
    public const int LABEL_MITHRIL = 53;																	//秘银,6
    public const int LABEL_CRYSTAL = 54;																	   //水晶,6
    public const int LABEL_IRON = 55;																         //铁矿,6
    public const int LABEL_STONE = 56;																	    //石矿,6
    public const int LABEL_WOOD = 57;																       //木材,6
    public const int LABEL_DIAMOND = 58;																	    //钻石,6
    public const int LABEL_COIN = 59;																     //金币,6
 //talent description ,14
    public const int LABEL_TALENT_DESC_1= 60;																	//独行猎手描述,14
    public const int LABEL_TALENT_DESC_2= 61;																	//大君归来描述,14
    public const int LABEL_TALENT_DESC_3= 62;																	//刀枪不入描述,14
	// button monster menu
    public const int LABEL_EVENTBTN_INFO = 63;																	      //info ,7
    public const int LABEL_EVENTBTN_MINING = 64;																	   //mining ,7
    public const int LABEL_EVENTBTN_SPY = 65;																	      //spy , 7
    public const int LABEL_EVENTBTN_GARRISON = 66;																     //garrison , 7
    public const int LABEL_EVENTBTN_ATTACK = 67;																       //attack , 7
    public const int LABEL_EVENTBTN_ADDITIONAL_TROOPS = 68;                               //additional troop ,7
    public const int LABEL_EVENTBTN_DELIVERT = 69;																	      //deliver , 7
    public const int LABEL_EVENTBTN_VISIT = 70;                                             //visit ,7
    public const int LABEL_EVENTBTN_ENTER_CASTL = 71;
    public const int LABEL_EVENTBTN_OPEN = 72;                                              //OPEN ,7
    public const int LABEL_EVENTBTN_COLLECT = 73;                                                 //COLLECT ,7
    public const int LABEL_EVENTBTN_TREASURE = 74;                                                //TREASURE ,7
    public const int LABEL_EVENTBTN_SAVE = 75;
    public const int LABEL_EVENTBTN_GOTO = 76;
    public const int LABEL_EVENTBTN_MOVE_CASTL = 77;
    public const int LABEL_EVENTBTN_RECRUIT = 78;
    public const int LABEL_EVENTBTN_BUY = 79;
    public const int LABEL_EVENTBTN_EXCHANGE_TROOPS = 80;
    /// <summary>
    /// LABEL_EVENTBTN_SELECTED (81) closes the contiguous button run. Its counterpart
    /// LABEL_EVENTBTN_CANCEL_SELECTED is far away at 1253.
    /// </summary>
    public const int LABEL_EVENTBTN_SELECTED = 81;


 //Selecthero ,14
    public const int LABEL_BLOCK = 82;                                                 //阻挡,14
    public const int LABEL_BLOCK_TIPS = 83;                                                 //阻挡,14
    public const int LABEL_BUTTON_SELECT_HERO_1 = 84;                            //移动，14
    public const int LABEL_BUTTON_SELECT_HERO_2 = 85;				           //移动，14
    public const int LABEL_BUTTON_CHECK_POSITION = 86;
	
 //battle, 4
    public const int LABEL_BATTLE_RESULT = 87;
    public const int LABEL_BATTLE_VIC = 88;                           //胜利，14
    public const int LABEL_BATTLE_FAIL = 89;                          //失败，14
    public const int LABEL_BATTLE_EVALUATOR_LEADERDEAD = 90;
    public const int LABEL_BATTLE_EVALUATOR_ALLDEAD = 91;
    public const int LABEL_BATTLE_EVALUATOR_ROUND = 92;
	
 //occupation , 4
    public const int LABEL_HERO_OCCUPATION_RANGER = 93;              //索引者-侠客，12
    public const int LABEL_HERO_OCCUPATION_ARCHER = 94;              //弓箭手-弓箭，12
    public const int LABEL_HERO_OCCUPATION_MAGE = 95;                //奥术术士-法师，12
    public const int LABEL_HERO_OCCUPATION_KNIGHT = 96;              //骑士-骑士，12
    public const int LABEL_HERO_OCCUPATION_BERSERKER = 97;           //狂战士-狂战士，12
    public const int LABEL_HERO_OCCUPATION_WARDEN = 98;              //护法-护法，12
    public const int LABEL_HERO_OCCUPATION_WIZARD = 99;              //咒术师-巫师，12
    public const int LABEL_HERO_OCCUPATION_LORD = 100;                //君主-君主，12

 //主城， 4
    public const int LABEL_CASTLE_RECUIT_INFO = 101;					                  //选择部队，并部队数量，开始征兵，6
    public const int LABEL_CASTLE_REMOVE_HERO_TROOP = 102;										     //您确定将英雄从主城驱逐,吗？要塞和奇迹占领条件是必须位于主城的队伍，英雄被驱逐的同时会裁撤所带的部队，6
    public const int LABEL_CASTLE_BARRACK_NAME = 103;                               //兵营，6

// Warhall , 9
    public const int LABEL_WARHALL_OPERATION_TITLE_TOHERO = 104;				  //提示领导统率超过上限 , 14
    public const int LABEL_WARHALL_OPERATION_TITLE_REMOVED = 105;				  //提示领导统率超过上限,英雄不足，英雄已满级,14
    public const int LABEL_WARHALL_OPERATION_TITLE_ADD = 106;					   //提示领导统率超过上限 ,英雄不足，已达容量上限 ,14
    public const int LABEL_WARHALL_OPERATION_TITLE_CHANAGE = 107;			  //提示领导统率超过上限 ,部队不足 , 14
    public const int LABEL_WARHALL_OPERATION_TITLE_Dismiss = 108;				  //解散部队英雄满级处理中 , 14
    public const int LABEL_WARHALL_OPERATION_CONTENT_TOHERO = 109;			 //直接兑换将导致英雄统率大于设置的最大统率，是否作为统御加成？ , 14
    public const int LABEL_WARHALL_OPERATION_CONTENT_REMOVED = 110;		 //该武将统率超过上限，请先作为统御加成，与主城英雄总统率归入一个槽位？ , 14
    public const int LABEL_WARHALL_OPERATION_CONTENT_ADD = 111;					//您确定将%s从主城驱逐，并将其从该槽位中移除？ ,14
    public const int LABEL_WARHALL_OPERATION_CONTENT_CHANGE = 112;			//显示预估英雄，部队改变数量 ,110
    public const int LABEL_WARHALL_OPERATION_CONTENT_DISMISS = 113;	    //显示解散部队满级武将处理,110
	
    /// <summary>
    /// The two overflow labels take 114 and 115 and are placed between the title/content pairs and
    /// the ERR_WARHALL codes.
    /// </summary>
    public const int LABEL_WARHALL_OVERFLOW = 114;								//溢出信息
    public const int LABEL_WARHALL_HERO_LEADERSHIP_OVERFLOW = 115;		//是否将溢出的统帅加成到统御上

    /// <summary>
    /// ERR_WARHALL codes run unbroken from 116 to 125. The success code uses the same ERR_ prefix
    /// and sits first at 116, so the prefix alone does not separate success from failure.
    /// </summary>
    public const int ERR_WARHALL_SUCCESS = 116;								 //操作成功
    public const int ERR_WARHALL_HERO_NO_IN_CASTLE = 117;				 //英雄不在主城中
    public const int ERR_WARHALL_SLOT_NO_OPEN = 118;					     //当前槽位还没开启
    public const int ERR_WARHALL_TROOP_INFO_ERROR = 119;				 //兵量不能大于兵营现有部队最大兵员数量
    public const int ERR_WARHALL_TROOP_NO_ENOUGH = 120;					 //兵营没有该兵种信息,不能进行该操作
    public const int ERR_WARHALL_TROOP_NUMBER_ERROR = 121;			 //兵营的兵员数量不足
    public const int ERR_WARHALL_TROOP_LEADERSHIP_NO_ENOUGH = 122;    //部队的统率不足
    public const int ERR_WARHALL_CAPACITY_NO_ENOUGH = 123;				//由于容量限制，兵营兵员数量不足
    public const int ERR_WARHALL_DISBAND_NUMBER_NO_ENOUGH = 124;    //解散兵员数量不足
    public const int ERR_WARHALL_DISBAND_TROOP_NO_EXIST = 125;        //解散时发现槽位里并没有该兵种

// Barracks, 5
    public const int LABEL_BARRACKS_TYPE_NAME_16 = 126; /// 人类兵营
    public const int LABEL_BARRACKS_TYPE_NAME_17 = 127; /// 矮人兵营
    public const int LABEL_BARRACKS_TYPE_NAME_18 = 128; /// 精灵兵营
    public const int LABEL_BARRACKS_TYPE_NAME_19 = 129; /// 黑暗兵营
    public const int LABEL_BARRACKS_TYPE_NAME_20 = 130; /// 恶魔兵营
    public const int LABEL_BARRACKS_TYPE_NAME_ALL = 131; // 兵营


// Build Queue, 3
    public const int LABEL_BUILD_QUEUE_ACCELERATE = 132;           /// 加速
    public const int LABEL_BUILD_QUEUE_BUY = 133;
    public const int LABEL_BUILD_QUEUE_PAY_LEFT_TIME = 134;         /// 剩余时间确认提示

    /// <summary>
    /// The queue-purchase success and diamond-shortage codes are 135 and 136, directly after the
    /// build queue labels.
    /// </summary>
    public const int ERR_BUY_QUEUE_TIME_SUCCEED = 135;                           /// 购买队列时间成功
    public const int ERR_BUY_QUEUE_TIME_DIAMOND_UNENOUGH = 136;                  /// 你的钻石数量不足

// Common Building Term, 16
    public const int LABEL_BUILDING_BUILD = 137;                 /// 建造
    public const int LABEL_BUILDING_UPGRADE = 138;                /// 升级
    public const int LABEL_BUILDING_CONSTRUCT_IMIDIDIATELY = 139;  /// 立即完成
    public const int LABEL_BUILDING_CONSTRUCT_IMIDIDIATELY_DIAMOND = 140;  /// 立即完成
    public const int LABEL_BUILDING_CONSTRUCT_ACCELERATE_DIAMOND = 141;   /// 钻石
    public const int LABEL_BUILDING_BUILD_TITLE = 142;              /// 确认消耗,建造
    public const int LABEL_BUILDING_UPGRAGE_TITLE = 143;            /// 确认消耗,升级
	
    /// <summary>
    /// The building terms from EFFERT to CITYGUARD run unbroken from 144 to 155, continuing
    /// straight on from 143.
    /// </summary>
    public const int LABEL_BUILDING_EFFERT = 144;      // 效果
    public const int LABEL_BUILDING_REQUIRED = 145;    // 建造要求, 建造状态
    public const int LABEL_BUILDING_INFO = 146;        // 建筑信息查看按钮
    public const int LABEL_BUILDING_ENTER = 147;       // 进入
    public const int LABEL_BUILDING_RECRUIT = 148;     // 征兵
    public const int LABEL_BUILDING_LEVEL = 149;       // 等级
    public const int LABEL_BUILDING_ACCELERATION = 150;// 加速
    public const int LABEL_BUILDING_COLLECT = 151;     // 收集
    public const int LABEL_BUILDING_REPAIR = 152;      // 修理
    public const int LABEL_BUILDING_OEPN_INFO = 153;     // 开启后提示
    public const int LABEL_BUILDING_TIP_TITLE = 154;          // 建筑信息提示标题
    public const int LABEL_BUILDING_CITYGUARD = 155;          // 城卫兵
	
    /// <summary>
    /// The values run without a gap from 1 up to 157. Here the sequence jumps from 157 to 159, then
    /// continues 159–162, so this is the first point where a number is left out.
    /// </summary>
    public const int ERR_BUILDING_PREDICATE_ERROR = 156;  // 建筑信息前置条件不满足
    public const int ERR_BUILDING_LEVEL_UPLIMIT = 157;    // 建筑等级已满级
    public const int ERR_BUILDING_FREE_SKIP_TIME_UPLIMIT = 159;   // 建筑的免费加速时间已经到达vip配置的上限
    public const int ERR_BUILDING_QUEUE_IS_WORKING = 160;   // 建筑队列处于工作状态，无法进行操作
    public const int ERR_BUILDING_IS_UPGRADING = 161;  // 该建筑已经在升级中
    public const int ERR_BUILDING_REMAIN_TIME_UNENOUGH = 162;   // 联盟中事件剩余时间不够
// Common, 13
    public const int LABEL_COMMON_BUY_RESOURCES_TITLE = 164;       ///< 资源不足
    public const int LABEL_COMMON_BUY_RESOURCES_CONTENT = 165;     ///< 你确定用钻石购买那部分资源？
    public const int LABEL_COMMON_ACCELERATION_UPGRADE = 166;      ///< 加速升级
    //Heal
    public const int LABEL_COMMON_ACCELERATION_HEAL = 167;      ///< 加速治疗
    public const int LABEL_COMMON_HEAL_ALL_TITLE = 168;            ///< 全部治疗，需要钻石
    public const int LABEL_COMMON_HEAL_ALL_NEED_DIAMOND = 169;     ///< 需要钻石
    public const int LABEL_COMMON_BTN_CONFIRM = 170;               ///< 确认
    public const int LABEL_COMMON_HEAL_SELECTED_COMTENT = 171;
    public const int LABEL_COMMON_HEAL_HERO_COMTENT = 172;
    public const int LABEL_COMMON_HEAL_ALL_COMTENT = 173;
    public const int LABEL_COMMON_TIME_BUILD = 174;                ///< 时间已经到了，完成 %s ?
    public const int LABEL_COMMON_TIME_HEAL = 175;                 ///< 时间已经到了，完成 %s 和 %s ?
    public const int LABEL_COMMON_ACCELERATION_CONTENT = 176;      ///< 你是否确定使用钻石加速 %s 建造过程？
    public const int LABEL_COMMON_LV = 177;                        //等级
    /// <summary>
    /// LABEL_COMMON_BUY_RESOURCE_CONTENT (179) and LABEL_COMMON_BUY_RESOURCES_CONTENT (165) differ
    /// by one letter and hold different values. Both existing comments carry the same text.
    /// </summary>
    public const int LABEL_COMMON_BUY_RESOURCE_CONTENT = 179;      ///< 你确定用钻石购买那部分资源？
   

// CityWall, 12
    public const int LABEL_CITYWALL_MYHERO_CONTENT = 180;	  		         //内城英雄,城墙的描述
    public const int LABEL_CITYWALL_UNIONHERO_CONTENT = 181;		  	    //联盟英雄,城墙的描述
    public const int LABEL_CITYWALL_LOCKED_LEVELINFO = 182;		  	        //锁的文字描述
    public const int LABEL_CITYWALL_LOCKED_MY_POSITION = 183;		  	        //锁的文字描述
    public const int LABEL_CITYWALL_LOCKED_UNION_POSITION = 184;		  	      //锁的文字描述
    public const int LABEL_CITYWALL_TIP_TITLE = 185;		  		          //城墙提示标题
    public const int LABEL_CITYWALL_DISARM_TITLE = 186;		  		          //罢工标题
    public const int LABEL_CITYWALL_DISARM_BTN = 188;		  		        //罢工执行的错误提示
    public const int LABEL_CITYWALL_UNION_INFO = 189;		  	        //联盟玩家在占领城墙槽位上的描述
    public const int LABEL_CITYWALL_PLAYER_INFO = 190;		  	        // 玩家名
    public const int LABEL_CITYWALL_GARRISON_NUMBER_MINE = 195;		  	     //本人城墙需要显示的数值
    public const int LABEL_CITYWALL_GARRISON_NUMBER_UNION = 196;		  	    //本联盟城墙需要显示的数值
    
    /// <summary>
    /// From here the city wall values are out of declaration order: 193, 194, 198, 197, 199, 200.
    /// Order in the source says nothing about numeric order.
    /// </summary>
    public const int LABEL_CITYWALL_TIP_HP_FULL = 193;                  //玩家血满的时候提示文本
    public const int LABEL_CITYWALL_REPAIR_FREE_NULBER = 194;           //免费维修次数0
    public const int LABEL_CITYWALL_GARRISON_ORDER_MINE=198;        //驻守按钮
    public const int LABEL_CITYWALL_GARRISON_ORDER_UNION=197;       //征集按钮
    public const int LABEL_CITYWALL_REPAIR_FREE_ITEM_CAN_NOT_BE_USED=199; //免费修理不能使用
    public const int LABEL_CITYWALL_REPAIR_NO_TIMES=200; //免费没有修理次数

    /// <summary>
    /// Garrison codes run 201–206, with success first. A further garrison code,
    /// ERR_GARRISON_CHENGE_HERO_CUCCEED, is declared much later at 1165.
    /// </summary>
    public const int ERR_GARRISON_SUCCEED = 201; //驻守成功	
    public const int ERR_GARRISON_HERO_NOEXIST = 202; //英雄不存在	
    public const int ERR_GARRISON_HERO_IN_GARRISON = 203; //该英雄已经在要塞或城墙里驻守,不能重复驻守	
    public const int ERR_GARRISON_NO_IN_GARRISON = 204; //该英雄不在任何要塞或城墙里驻守,不能金牌	
    public const int ERR_GARRISON_FAILED = 205; //驻守失败	
    public const int ERR_GARRISON_SLOT_NOOPEN = 206; //该驻守槽位未开启,不能进行驻守操作	

    /// <summary>
    /// The city wall codes take 207–209. The campaign block resumes at 213, so 210–212 are not used
    /// in this region.
    /// </summary>
    public const int ERR_CITYWALL_SUCCEED = 207;//成功
    public const int ERR_CITYWALL_TIMES_NOENOUGH = 208;//钻石不足
    public const int ERR_CITYWALL_IS_IN_CD = 209;//2倍CD

// Campaign Common, 11
    public const int LABEL_CAMPAIGN_DIFFICULTY_1 = 213;            ///< 普通
    public const int LABEL_CAMPAIGN_DIFFICULTY_2 = 214;            ///< 英雄
    /// <summary>
    /// The campaign sweep, lock and chest labels continue unbroken from 215 to 224.
    /// </summary>
    public const int LABEL_CAMPAIGN_QUICKBATTLE_COUNT = 215;       ///< 关卡副本扫荡次数剩余
    public const int LABEL_CAMPAIGN_TIP_TITLE = 216;            ///< 扫荡提示
    public const int LABEL_CAMPAIGN_QUICKBATTLE_BTN = 217;          ///< 扫荡按钮
    public const int LABEL_CAMPAIGN_QUICKBATTLE_BTN_NONE = 218;     ///< 开始战斗
    public const int LABEL_CAMPAIGN_MISSION_LOCKED = 219;           ///< 副本未解锁
    public const int LABEL_CAMPAIGN_MISSION_LOCK_TIP1 = 220;        ///< 通关关卡可解锁
    public const int LABEL_CAMPAIGN_MISSION_LOCK_TIP2 = 221;        ///< 章节全三星解锁
    public const int LABEL_CAMPAIGN_MISSION_SMALL_TIME = 222;
    public const int LABEL_CAMPAIGN_CHEST_TIP1 = 223;				// 开启宝箱
    public const int LABEL_CAMPAIGN_CHEST_TIP2 = 224;				// 未到开启时间

    //buy resouece name 
    public const int LABEL_CAMPAIGN_ENERGY_NOT_ENOUGN = 225;             ///< 体力不足
    public const int LABEL_CAMPAIGN_TIME_NOT_ENOUGN = 226;               ///< 副本次数
    public const int LABEL_CAMPAIGN_BUY_TIME = 227;                      ///< 副本次数购买提示
    public const int LABEL_CAMPAIGN_BUY_ENERGY = 228;                    ///< 体力上限
    public const int LABEL_CAMPAIGN_BUY_TIME_TIP = 229;                  ///< 副本次数购买提示1
    public const int LABEL_CAMPAIGN_BUY_TIME_TIP_VIP = 230;              ///< VIP等级不足
    public const int LABEL_CAMPAIGN_BUY_TIME_BTN_VIP = 231;              ///< VIP查看button口号
    public const int LABEL_CAMPAIGN_BUY_ENERGY_TIP = 232;                ///< 确认所需消耗
    /// <summary>
    /// LABEL_CAMPAIGN_BUY_TIME_TIP_VIP_MAX is 1193, not 233. It sits among values in the 220s but
    /// numerically belongs beside LABEL_COMMON_VALUE_3 at 1194.
    /// </summary>
    public const int LABEL_CAMPAIGN_BUY_TIME_TIP_VIP_MAX = 1193;              ///< VIP等级不足

    /// <summary>
    /// The purchase-success label and the two campaign result labels take 234–236. The result
    /// labels use the LABLE_ prefix as written, not LABEL_.
    /// </summary>
    public const int LABEL_CAMPAIGN_BUY_TIME_SUCCESS = 234;              ///< 成功购买
    public const int LABLE_CAMPAIGN_BATTLE_WIN = 235;								 // 关卡副本胜利
    public const int LABLE_CAMPAIGN_BATTLE_LOSE = 236;								 // 关卡副本失败

    /// <summary>
    /// Mission codes run 237, 238, then 240–247, with success first and 239 skipped.
    /// </summary>
    public const int ERR_MISSION_START_SUCCESS = 237;       //战斗开始
    public const int ERR_MISSION_LEVEL_NOENOUGH = 238;       //关卡等级不足
    public const int ERR_MISSION_SCENE_NOEXIST = 240;       //关卡未开启
    public const int ERR_MISSION_PREMISSION_NOCOMPLETE = 241;       //前置关卡未通关
    public const int ERR_MISSION_TIMES_NOENOUGH = 242;       //挑战次数不足
    public const int ERR_MISSION_BEST_HERO_NOEXIST = 243;       //最优英雄不存在
    public const int ERR_MISSION_REWARD_ERROR = 244;       //该章节不能领取该奖励
    public const int ERR_MISSION_STARS_NOENOUGH = 245;       //章节星级不足，领取失败
    public const int ERR_MISSION_CHAPTER_LOCKED = 246;       //章节未解锁，不能进行副本娱乐
    public const int ERR_MISSION_CHAPTER_REWARD_REQUIRED = 247;  //请先领取完前一个章节的章节奖励

    /// <summary>
    /// The energy results 248–250 carry no ERR_ prefix even though they sit in a run of result
    /// codes.
    /// </summary>
    public const int ENERGY_SUCCESS = 248;       //增加体力成功
    public const int ENERGY_LIMITED = 249;       //体力已到上限
    public const int ENERGY_MAX_BUY_TIMES = 250;       //体力购买已达上限

    /// <summary>
    /// Mission purchase codes use 253, 254, 256 and 257, skipping 255.
    /// </summary>
    public const int ERR_BUY_MISSION_NOOPEN = 253; 	//该副本未开放
    public const int ERR_BUY_MISSION_TIMES_NOENOUGH = 254;	//钻石不足
    public const int ERR_BUY_MISSION_TYPE_ERROR = 256;	//副本类型错误
    public const int ERR_BUY_MISSION_HAS_TIMES = 257; //此副本已拥有副本次数

// Barracks, 10
    public const int LABEL_BARRACKS_TIP_TITLE = 258;		            //兵营info
    public const int LABEL_BARRACKS_TROOP_LOCKED = 259;		            //兵营info
    public const int LABEL_BARRACKS_TROOP_FULL = 260;					//部队已满
    public const int LABEL_BARRACKS_TROOP_PHASE = 261;					//部队进阶
    public const int LABEL_BARRACKS_TROOP_BUY = 262;					//购买
    public const int LABEL_BARRACKS_TROOP_OVERFLOW = 263;			    //仓储已满
    public const int LABEL_BARRACKS_TROOP_BUY_RESOURCE = 264;			//购买%d份%s
    public const int LABEL_BARRACKS_NO_TROOP = 265;                     //兵营无部队信息
    public const int LABEL_BARRACKS_OVERFLOWW_TROOP = 266;              //兵量最大

    /// <summary>
    /// Recruit codes take 267–270 and the stock-purchase codes 273 and 274. Fort recruit codes are
    /// declared far later as ERR_RECRUIT_TROOP_FORT_* at 1013, 1014 and 1016.
    /// </summary>
    public const int ERR_RECRUIT_TROOP_SUCESS = 267; //征兵成功
    public const int ERR_RECRUIT_TROOP_WARHALL_LIMIT = 268; //不能大于兵营现有部队最大兵员数量
    public const int ERR_RECRUIT_TROOP_BARRACK_NOOPEN = 269; //兵营未开放
    public const int ERR_RECRUIT_TROOP_STOCK_UNENOUGH = 270; //兵营库存不足
    public const int ERR_BUY_TROOP_STOCK_DATA_ERROR = 273; //兵营库存兵种数据错误
    public const int ERR_BUY_TROOP_STOCK_TIMES_UP = 274; //兵营兵种购买次数超出上限
    
// Stage, 21
    public const int LABEL_ATTACK_TYPE_1 = 276;                 // 单位攻击方式
    public const int LABEL_ATTACK_TYPE_2 = 277;                 // 单位攻击方式
    public const int LABEL_ATTACK_TYPE_3 = 278;                 // 单位攻击方式
    public const int LABEL_ATTACK_TYPE_4 = 279;                 // 单位攻击方式
    public const int LABEL_MOVE_TYPE_1 = 280;                   // 单位移动方式

    public const int LABEL_MOVE_TYPE_2 = 281;                   // 单位移动方式

    /// <summary>
    /// Hero state labels use 282–285, 287, 288 and 290. The fort and miracle occupation states are
    /// declared much later as LABEL_HERO_STATE_OCCUPY_FORT 921 and LABEL_HERO_STATE_OCCUPY_MIRACLE
    /// 922.
    /// </summary>
    public const int LABEL_HERO_STATE_OUT_CASTLE = 282;			//英雄状态
    public const int LABEL_HERO_STATE_IN_CASTLE = 283;			// 英雄主城英雄
    public const int LABEL_HERO_STATE_OCCUPY_MINE = 284;	      		// 英雄占领矿
    public const int LABEL_HERO_STATE_GARRISON = 285;	    	        // 英雄城墙驻守
    public const int LABEL_HERO_STATE_ASSISTANCE = 287;			        // 英雄援助

    public const int LABEL_HERO_STATE_CAN_ACT = 288;			       // 英雄可执行行为描述
    public const int LABEL_HERO_STATE_INJURED = 290; 

// Strongholddlg, 9
    public const int LABEL_PREDICATE_POSTION = 291;             // 对要塞大于50级的情况下，占领情况显示
    public const int LABEL_PREDICATE_BUY = 292;             // 购买
    public const int LABEL_PREDICATE_BUILDING_LEVEL_Description1 = 293;          // 要塞大于50级的情况下，占领情况没有解锁
    public const int LABEL_PREDICATE_BUILDING_LEVEL_Description2 = 294;          // 要塞大于50级的情况下，占领情况没有解锁
    public const int LABEL_PREDICATE_BUILDING_LEVEL_DescriptionNum = 295;        // 要塞大于50级的情况下，占领情况没有解锁数值
    public const int LABEL_PREDICATE_TECHNOLOGY_DescriptionNum = 297;            // 科技没有解锁

// Hospital , 22
    public const int LABEL_HOSPITAL_TROOP_INJURED_NUMBER = 298;                    // 受伤数量
    public const int LABEL_HOSPITAL_TROOP_INJURED_NUMBER1 = 299;                    // 受伤数量
    public const int LABEL_HOSPITAL_HERO_INFO = 300;                    // 伤员
    public const int LABEL_HOSPITAL_TROOP_INFO = 301;                   // 伤兵
    public const int LABEL_HOSPITAL_HERO_ITEM_TIME = 302;               //治疗时间
    //title
    public const int LABEL_HOSPITAL_TITLE_HEALING_ALL = 303;            // 全部治疗
    public const int LABEL_HOSPITAL_TITLE_HEALING_SINGLE = 304;            // 治疗
    public const int LABEL_HOSPITAL_TITLE_HEALED_IMEDIATELY = 305;            // 立即治疗
    //content
       
    public const int LABEL_HOSPITAL_CONTENT_HEALING_SINGLE = 306;          // 治疗
    public const int LABEL_HOSPITAL_CONTENT_HEALED_IMEDIATELY = 308;          // 立即治疗
    public const int LABEL_HOSPITAL_CONFIRM = 309;            // 确认
    public const int LABEL_HOSPITAL_CONFIRM_HEALING = 310;          // 治疗
    /// <summary>
    /// The remaining hospital labels jump around inside 311–319: 311, 312, 314, 315, 317, 318, 319.
    /// </summary>
    public const int LABEL_HOSPITAL_ACCELERATE_BTN_DIAMOND = 311;
       public const int LABEL_HOSPITAL_ACCELERATE_BTN_INFO = 312;
    public const int LABEL_HOSPITAL_ACCELERATE_DIAMOND_DESCRIPTION = 314;
      public const int LABEL_HOSPITAL_ACCELERATE_SUCCESS = 315;
    public const int LABEL_HOSPITAL_ACCELERATE_SLIDERINFO = 317;
        public const int LABEL_HOSPITAL_TROOP_NO_INJURED = 318;             //经验兵无受伤兵
    public const int LABEL_HOSPITAL_ITEM_NO_ITEM = 319;          //无治愈剂

    /// <summary>
    /// Cure codes use 320, 322, 324 and 325, with success at 320.
    /// </summary>
    public const int ERR_CURE_SUCCEED = 320;            // 治疗成功
    public const int ERR_CURE_TROOP_EXIST = 322;             // 治疗兵量超过医院治疗上限
    public const int ERR_CURE_TROOP_IS_HEALING = 324;             // 医院正在治疗
    public const int ERR_CURE_TROOP_NO_EXIST = 325;           // 该兵种目前并没有受伤

    /// <summary>
    /// LABEL_STRONGHOLD_NAME and LABEL_SHOWCASTLE_PLAYER take 326 and 327. The label sequence
    /// resumes at 328 after the element codes below.
    /// </summary>
    public const int LABEL_STRONGHOLD_NAME = 326;          // 要塞名称
    public const int LABEL_SHOWCASTLE_PLAYER = 327;             //展示城内玩家

    /// <summary>
    /// These element codes jump ahead to 698, 700, 701 and 714–720 while the surrounding labels are
    /// in the 320s. The element sequence continues after the skill names as ERR_ELEMENT_* values
    /// from 914.
    /// </summary>
    public const int ERR_ELEMENT_NO_EXIST = 698;  			//元素不存在
    public const int ERR_ELEMENT_POS_ERROR = 700;  			//位置错误
    public const int ERR_ELEMENT_HERO_MOVEMENT_NO_ENOUGH = 701;  			//机动值不足
    public const int ERR_ELEMENT_AVATAR_NO_EXIST = 714;       //元素的摸样不存在
    public const int ERR_ELEMENT_CANT_ATTACK_SELF = 715;       // 只能攻击非己方的目标
	public const int  ERR_ELEMENT_ALREADY_HAVE_HERO= 716;			// 已经有英雄了
	public const int  ERR_ELEMENT_HERO_ENTER_MINE_SUC= 717;			// 英雄占领资源矿成功！
    public const int  ERR_ELEMENT_MINE_COUNT_LIMIT = 718;			//资源矿占领数量等级已达最大
    public const int  ERR_ELEMEN_GIVE_UP_MINE_SUC = 719;			//资源矿放弃成功！
    public const int  ERR_ELEMEN_COLLECT_MINE_SUC = 720;			//资源收集成功！
    /// <summary>
    /// The predicate and free-queue labels take 328 and 329, picking up exactly where
    /// LABEL_SHOWCASTLE_PLAYER (327) left off.
    /// </summary>
    public const int LABEL_ERROR_PREDICATE_NOT_SUCCESS = 328;  ///< 前置条件不满足
    public const int LABEL_ERROR_FREE_QUEUE = 329;  ///< 有空闲队列

//Sroll bar skill
    public const int LABEL_SKILL_NAME_DEATH_RIPPER = 330;           ///< 死亡撕裂
    public const int LABEL_SKILL_NAME_METEOR_SHOWER = 331;          ///< 流星陨石
    public const int LABEL_SKILL_NAME_CYCLONE = 332;          ///< 冰冻之戮
    public const int LABEL_SKILL_NAME_CHAIN_LIGHTNING = 333;          ///< 力量图腾

// HeroPhase 进阶, 24
    public const int LABEL_HERO_PHASE_0 = 334;                        //初始
    public const int LABEL_HERO_PHASE_1 = 335;                        //侠客1阶
    public const int LABEL_HERO_PHASE_2 = 336;                        //侠客2阶
    public const int LABEL_HERO_PHASE_3 = 337;                        //侠客3阶
    public const int LABEL_HERO_PHASE_4 = 338;                        //侠客4阶
    public const int LABEL_HERO_PHASE_5 = 339;                        //侠客5阶
    public const int LABEL_HERO_PHASE_6 = 340;                        //侠客6阶
    public const int LABEL_HERO_PHASE_7 = 341;                        //侠客7阶
    public const int LABEL_HERO_PHASE_8 = 342;                        //侠客8阶
    public const int LABEL_HERO_PHASE_9 = 343;                        //侠客9阶
    public const int LABEL_HERO_PHASE_10 = 344;                       //侠客10阶
    public const int LABEL_HERO_PHASE_11 = 345;                        //神箭手1阶
    public const int LABEL_HERO_PHASE_12 = 346;                        //神箭手2阶
    public const int LABEL_HERO_PHASE_13 = 347;                        //神箭手3阶
    public const int LABEL_HERO_PHASE_14 = 348;                        //神箭手4阶
    public const int LABEL_HERO_PHASE_15 = 349;                        //神箭手5阶
    public const int LABEL_HERO_PHASE_16 = 350;                        //神箭手6阶
    public const int LABEL_HERO_PHASE_17 = 351;                        //神箭手7阶
    public const int LABEL_HERO_PHASE_18 = 352;                        //神箭手8阶
    public const int LABEL_HERO_PHASE_19 = 353;                        //神箭手9阶
    public const int LABEL_HERO_PHASE_20 = 354;                       //神箭手10阶

// Building Accelerate, 2
    public const int BUILDING_ACCELERATION_TITLE = 355;               //建筑加速 ,15
    public const int BUILDING_ACCELERATION_SLIDERINFO = 356;                      //剩余999小时59分钟 ,15

    public const int BUILDING_INFO_BARRACKS_INTRO = 357;					//兵营信息 , 16
    public const int BUILDING_INFO_BARRACKS_BUILDING_INFO = 358;				//兵营信息 , 16

// attribute , 6
    public const int LABEL_ATTRIBUTE_CRITICAL_RATE_LABEL = 361;					//暴击，10
    public const int LABEL_ATTRIBUTE_CRITICAL_RESISTANCE_RATE_LABEL = 362;				//暴击抗性，10
    public const int LABEL_ATTRIBUTE_HIT_RATE_LABEL = 363;				//命中率，10
    public const int LABEL_ATTRIBUTE_DODGE_RATE_LABEL = 364;				//闪避率，10

    /// <summary>
    /// BUILDING_INFO_STRONGHOLD_UPGRAD_DESC stands alone at 423, between the attribute labels (up
    /// to 364) and the tactics group (from 470).
    /// </summary>
    public const int BUILDING_INFO_STRONGHOLD_UPGRAD_DESC = 423;
// Tatics ->15
    public const int TACTICS_ERROR_TITLE = 470;									//战术面板错误提示
    public const int TACTICS_ERROR_HERO_NOEXIST = 471;							//前置条件不满足，英雄不存在
    public const int TACTICS_ERROR_SLOT_NOENOUGH = 472;							//前置条件不满足，没有开启的槽位
    public const int TACTICS_ERROR_FAILED = 473;								//主城英雄编队调整失败

    // Technology

    public const int TECHNOLOGY_UPGRADE_ERROR_TITLE = 475; ///< 升级错误提示标题
    public const int TECHNOLOGY_UPGRADE_BUTTONLABEL_DISABLE = 476; ///< 灰色升级Button提示文本
    public const int TECHNOLOGY_UPGRADE_BUTTONLABEL_WORKABLE = 477; ///< 正常升级Button提示文本
    public const int TECHNOLOGY_UPGRADE_ERR_IN_CDTIME = 479; ///< 升级时在冷却CD中
    public const int TECHNOLOGY_PAY_TO_UPGRADE_TITLE = 480; ///< 钻石冷却标题
    public const int TECHNOLOGY_PAY_TO_UPGRADE_CONTENT = 481; ///< 钻石冷却内容,  钻石加快%s

// Inventory ->15
    public const int INVENTORY_TYPE_ITEM = 483; ///< 物品
    public const int INVENTORY_TYPE_EQUIP = 484; ///< 装备
    public const int INVENTORY_TYPE_SKILL = 485; ///< 技能
    public const int INVENTORY_TYPE_RUNE = 486; ///< 符文
    public const int INVENTORY_TYPE_TOKEN = 487; ///< 碎片
    public const int INVENTORY_OWN_NUMBER = 488; ///< 拥有数量
    public const int INVENTORY_USE_ITEM = 489; ///< 使用提示
    /// <summary>
    /// The confirm and cancel buttons are 490 and 492, not adjacent.
    /// </summary>
    public const int INVENTORY_BTN_CONFIRM1 = 490; ///< 确认
    public const int INVENTORY_BTN_CANCEL = 492; ///< 取消
    public const int INVENTORY_USE_ITEM_CDING = 493; ////<冷却中
    /// <summary>
    /// ERR_USEITEM codes run 494, 495, then 497–512, with success first. Later members of the same
    /// family sit at 815 (NO_COIN), 822 (TOKEN_COUNT_ERROR), 841 (TOKEN_LEVEL_LIMIT) and 1030
    /// (ENERGY_MAX).
    /// </summary>
    public const int ERR_USEITEM_SUCCESS = 494; ///< 操作成功
    public const int ERR_USEITEM_IDX_ERROR = 495; ///< 物品下标错误
    public const int ERR_USEITEM_FORBID_USE = 497; ///< 这些道具不能强行使用
    public const int ERR_USEITEM_COUNT_ERROR = 498; ///< 物品数量不足
    public const int ERR_USEITEM_COLD_LIMIT = 499; ///< 该道具冷却时间没有到
    public const int ERR_USEITEM_VIP_LEVEL_LIMIT = 500; ///< Vip等级不足
    public const int ERR_USEITEM_VOCATION_LIMIT = 501; ///< 该职业不能使用该道具
    public const int ERR_USEITEM_USELEVEL_LIMIT = 502; ///< 该道具使用等级不符
    public const int ERR_USEITEM_SPACE_UNENOUGH = 503; ///< 包裹空间不足
    public const int ERR_USEITEM_BUFF_CFG_ERROR = 504; ///< BUFF在配置表中不存在
    public const int ERR_USEITEM_PHASE_LIMIT = 505; ///< 职业等级不足
    public const int ERR_USEITEM_NO_TROOP = 506; ///< 该兵种数量为0
    public const int ERR_USEITEM_NO_IN_BUILDING = 507; ///< 该建筑不在主城
    public const int ERR_USEITEM_BUILDING_IS_COMPLETE = 508; ///< 该建筑已经是满级的了
    public const int ERR_USEITEM_CITYWALL_HP_IS_FULL = 509; ///< 该城墙的血量已经是满的了
    public const int ERR_USEITEM_TECHNOLOGY_NO_CDTIME = 510; ///< 科技升级队列中不存在cd
    public const int ERR_USEITEM_BROADCAST_SUCCESS = 511; ///< 公告播放成功
    public const int ERR_USEITEM_BROADCAST_FAILED = 512; ///< 公告播放失败

// Alliance, 30
    public const int ERR_CREATE_ALLIANCE_LEVEL_TOO_LOW = 513; ///< 创建联盟主堡等级过低
    public const int ERR_CREATE_ALLIANCE_NAME_TOO_LONG = 515; ///< 联盟名称太长
    public const int ERR_CREATE_ALLIANCE_NAME_NULL = 516; ///< 联盟名称为空
    /// <summary>
    /// ERR_GET_ALLIANCE_DETAILED_NO_ALLIANCE 517, ERR_ANSWER_JOIN_NO_ALLIANCE 524 and
    /// ERR_GET_ALLIANCE_CONTACTS_NO_ALLIANCE 533 are three separate values even though their
    /// existing comments match.
    /// </summary>
    public const int ERR_GET_ALLIANCE_DETAILED_NO_ALLIANCE = 517; ///< 联盟不存在
    public const int ERR_JOIN_ALLIANCE_SUCCESS = 519; ///< 加入联盟成功
    public const int ERR_JOIN_ALLIANCE_ALREADY_REQUEST = 520; ///< 已经发送过请求
    public const int ERR_JOIN_ALLIANCE_IS_FULL = 521; ///< 联盟已经满员
    public const int ERR_ANSWER_JOIN_IN_YES = 522; ///< 通过加入联盟请求
    public const int ERR_ANSWER_JOIN_IN_NO = 523; ///< 拒绝加入联盟请求
    public const int ERR_ANSWER_JOIN_NO_ALLIANCE = 524; ///< 联盟不存在
    public const int ERR_ANSWER_JOIN_MESSAGE_NOT_EXIST = 526; ///< 该请求邮件不存在
    public const int ERR_ANSWER_JOIN_NO_RIGHT = 527; ///< 该操作权限
    public const int ERR_KICKOUT_SUCCESS = 528; ///< 踢人成功
    public const int ERR_KICKOUT_NOT_MYSELF = 529; ///< 不能踢自己
    public const int ERR_KICKOUT_NOT_EXIT = 530; ///< 玩家不在联盟中，不能踢
    public const int ERR_KICKOUT_NOT_RIGHT = 531; ///< 没有操作权限
    public const int ERR_KICKOUT_BE_KICKOUT = 532; ///< 玩家已被踢出联盟
    public const int ERR_GET_ALLIANCE_CONTACTS_NO_ALLIANCE = 533; ///< 联盟不存在
    public const int ERR_QUIT_SUCCESS = 534; ///< 退出联盟成功
    public const int ERR_QUIT_ONLY_NORMAL_MEMBER = 535; ///< 不是普通成员不能退出
    public const int ERR_TRANSFER_POSITION_SUCCESS = 537; ///< 职位转换成功
    public const int ERR_TRANSFER_POSITION_NO_RIGHT = 538; ///< 没有操作权限
    public const int ERR_TRANSFER_POSITION_NOT_MYSELF = 539; ///< 不能转换自己
    public const int ERR_TRANSFER_POSITION_NOT_LEADER = 540; ///< 该职位不存在
    public const int ERR_TRANSFER_POSITION_FULL = 541; ///< 该职位已满员
    public const int ERR_SET_MANIFESTO_SUCCESS = 543; ///< 修改宣言成功
    public const int ERR_SET_MANIFESTO_TOO_LONG = 544; ///< 联盟宣言长度过长
    public const int ERR_SET_MANIFESTO_NO_RIGHT = 546; ///< 没有修改宣言权限
    public const int ERR_SET_ANNOUNCEMENT_SUCCESS = 547; ///< 修改公告成功
    public const int ERR_SET_ANNOUNCEMENT_TOO_LONG = 548; ///< 修改公告长度过长
    public const int ERR_SET_ANNOUNCEMENT_NO_RIGHT = 550; ///< 没有修改公告权限

    /// <summary>
    /// The four alliance posts take 551–554 in the order president, vice president, elite, member.
    /// </summary>
    public const int ALLIANCE_POST_PRESIDENT = 551;                        //总裁，18
    public const int ALLIANCE_POST_VICE_PRESIDENT = 552;                   //副总裁 ，18
    public const int ALLIANCE_POST_ELITE = 553;                            //精英 ，18
    public const int ALLIANCE_POST_MEMBER = 554;                           //成员 ，18

    /// <summary>
    /// The login-time labels follow ALLIANCE_MEMBER_LOGIN_TIME_n = 554 + n for n from 1 to 5, so
    /// TIME_3 is 557.
    /// </summary>
    public const int ALLIANCE_MEMBER_LOGIN_TIME_1 = 555;               //在线玩家登录时间状态已登录，15
    public const int ALLIANCE_MEMBER_LOGIN_TIME_2 = 556;                //在线玩家 X天前活跃，15
    public const int ALLIANCE_MEMBER_LOGIN_TIME_3 = 557;                //x分钟前活跃，15
    public const int ALLIANCE_MEMBER_LOGIN_TIME_4 = 558;                //x小时天前活跃，15
    public const int ALLIANCE_MEMBER_LOGIN_TIME_5 = 559;                //1天前活跃以上就直接当做一天处理，15

    /// <summary>
    /// The quit labels take 560–562. The kick-out information label jumps to 565.
    /// </summary>
    public const int ALLIANCE_QUIT_INFORMATION_TITLE = 560;				//退出标题
    public const int ALLIANCE_QUIT_INFORMATION_INFO = 561;				//退出联盟的相关信息
    public const int ALLIANCE_QUIT_INFORMATION_BUTTON_CANCEL = 562;	    //退出联盟的相关信息按钮字样
    
    public const int ALLIANCE_KICKOUT_INFORMATION_INFO = 565;			//踢出玩家信息

    // Arena ,28    
    public const int ARENA_CHALLENGE_BTN_TXT1 = 568; ///<消耗
    public const int ARENA_CHALLENGE_BTN_TXT2 = 569; ///<次数
    public const int ARENA_CHALLENGE_BTN_TXT3 = 570; ///<后可再次挑战
    public const int ARENA_RANK_LIST_TIME = 571;  ///<结算时间%d点
    public const int ARENA_RULE_INFO = 572;  ///<排名规则
    public const int ARENA_RANK = 573;  ///<排行信息

    public const int AREAN_RANK_NONE = 574;  ///<排名信息

// VIP, 27
    public const int VIP_CURRENT_INFO = 575;  ///<当前vip功能
    public const int VIP_NEXT_INFO = 576;  ///<下一级vip功能
    public const int VIP_MAX = 577;  ///<已满级vip
    public const int VIP_LEVEL_INFO = 578;  ///<积累不同vip等级

    public const int VIP_LEVEL_GIFT = 579;  ///<领取vip等级礼包
    public const int VIP_DIAMOND_REQUIRMENT = 580;  ///<累计消费钻石达到%d钻石以上可领取VIP等级礼包
  
    public const int VIP_DAILY_BARRACK_STOCK_BUY_TIMES = 581;  ///<每日兵营购买补充军队次数上限
    public const int VIP_DAILY_ENERGY_BUY_TIMES = 582;  ///<每日体力购买补充上限
    public const int VIP_DAILY_MISSION_RESET_TIMES = 583;  ///<每日重置关卡副本次数上限
    public const int VIP_DAILY_HERO_GOOUT_NUMBERS = 584;  ///<常规驻守编队英雄上限
    public const int VIP_MINE_OCCUPY_TIMES = 585;  ///<矿藏资源一次性占领数量
    public const int VIP_DAILY_FREE_SPY_TIME = 586;  ///<每日间谍侦查免费次数

    public const int VIP_MISSION_SWEEP_REQUIRED_STARS = 587;  ///<副本战斗扫荡所需的最低星级(三星战斗方可进行扫荡)
    public const int VIP_TRANSFORM_CD_REDUCE = 588;  ///<要塞和方尖碑易主后，被攻下城市的玩家收到的保护CD缩短时间

    public const int VIP_FREE_BUILD_TIME = 589;  ///<免费建造时间
    public const int VIP_ACADEMY_FREE_ACCELERATE_TIME = 590;  ///<学院研究科技免费加速时间
    public const int VIP_ACADEMY_UPPER_CD = 591;  ///<学院升级时间上限
    public const int VIP_HOSPITAL_FREE_CURE_TIMES = 592;  ///<医院每日治愈兵量上限
    public const int VIP_HOSPITAL_TROOP_LIMIT = 593;  ///<医院内单次治疗兵种数量上限
    public const int VIP_WARHALL_TROOP_LIMIT = 594;  ///<兵营内可默认兵种用于统御加成的最大数量上限

    public const int VIP_ARENA_CHALLENGE_TIMES = 595;  ///<竞技场免费挑战次数增加3次
    public const int VIP_CITYWALL_REPAIR_TIMES = 596;  ///<沙漠之鹰免费修理次数增加1次
    public const int VIP_MOVEMENT_ITEM = 597;  ///<地平之路道具
   
//购买服务器的Vip等级礼包返回码
    public const int ERR_BUY_VIPGIFT_SUCCEED = 599;					///<购买成功	
    public const int ERR_BUY_VIPGIFT_LEVEL_LIMIT= 600;				///<vip等级不符	
    public const int ERR_BUY_VIPGIFT_BOUGHT= 601;					///<已经购买	

// Hero , 6
    public const int HERO_LEVEL_UPGRADE_USE_ITEM_NULL = 603; ///< 缺少经验道具

// Mail , 48
    public const int TIME_FORMATE_DATE = 604; ///< 时间格式显示

    /// <summary>
    /// Mail labels use 605–607, 609 and 610. Many more MAIL_ constants appear far below, with
    /// titles often in the 2900s.
    /// </summary>
    public const int MAIL_DELETE_ATTACH_NOCOLLECTED = 605; ///< 邮件附件未提取时不能删除
    public const int MAIL_DELETE_SUCCEED = 606; ///< 删除邮件成功

    public const int MAIL_SENDMAIL_TEXT_NULL = 607; ///< 发送邮箱时缺少文本
    public const int MAIL_SEND_COUNT_DOWN_TEXT = 609; ///< 邮件发送倒数提示
    public const int MAIL_LIST_IS_NULL = 610; ///< 邮件列表为空


// Chat
    public const int CHAT_INPUT_CAN_NOT_NULL = 611;//【内容不能为空】
    public const int CHAT_INPUT_TOO_LONG = 612;//【内容过长于30个字】
    public const int CHAT_LINK_REINFORCEMENTS = 613; //【增援请求】	
    public const int CHAT_WORLD_CHANNEL_LEVEL_TOO_LOW = 614;//【玩家未达到指定城堡等级，不能使用世界频道】
    public const int CHAT_SEND_MESSAGE_TOO_FREQUENTLY = 615;//【玩家发送消息频繁】

    public const int CHAT_VIP_ALLIANCESHORT_NAME = 616;
// Login
    public const int LOGIN_MY_SERVER = 617;			//0用户所在服务器
    public const int LOGIN_OTHER_AREA_SERVER = 618;	//1用户不在服务器

// Tavern, 32
    public const int TAVERN_NAME = 619; //酒馆
    public const int TAVERN_BUTTON_BUY_HERO = 620;  //征集英雄
    public const int TAVERN_BUTTON_BUY_TOKEN = 621; //购买碎片
    public const int FREE_TREAT_TIME = 622; //免费治疗时间	
    public const int FREE_TREAT = 623;	//免费治疗	
    public const int TAVERN_REFRESH_SUCCEED = 624;// 刷新成功
    public const int TAVERN_BUY_HERO_IS_NULL = 625; //酒馆无英雄  
    public const int TAVERN_BUY_TOKEN_IS_NULL = 626; //酒馆无碎片	
    public const int ERR_TAVERN_HERO_DATAID_ERROR = 628; //查看酒馆英雄数据时，编号错误	
    public const int ERR_TAVERN_HERO_HAS_EXIST = 629; //英雄已存在	
    public const int ERR_TAVERN_BUY_HERO_SUCCEED = 630; //征召英雄成功	
    public const int ERR_TAVERN_TOKEN_DATAID_ERROR = 631; //查看酒馆碎片数据时，编号错误	
    public const int ERR_TAVERN_BUY_TOKEN_SUCCEED = 632; //购买碎片成功	
    public const int ERR_TAVERN_ITEM_UNENOUGH = 633; //钻石数量不足	

    /// <summary>
    /// LABEL_CASTLE_DIRECTION is 634. The fort, miracle and monster direction labels are declared
    /// far later at 1147, 1148 and 1186.
    /// </summary>
    public const int LABEL_CASTLE_DIRECTION = 634; ///< 于%d%d千米

    public const int LABEL_JOIN_NO_ALLIANCE = 635;//未加入联盟

//改名
    public const int ERR_RENAME_SUCCEED = 636; //改名成功	
    public const int ERR_RENAME_TOO_LONG = 637; //修改的名称过长	
    public const int ERR_RENAME_IS_REPEITTION = 638; //修改的名称已经存在	
    public const int ERR_RENAME_HAS_FORBIDDEN_WORD = 639; //修改的名称含有屏蔽词	
    public const int ERR_RENAME_NO_CHANGE = 640; //修改的名称和自己名称相同	
//联盟邀请
    public const int ERROR_INVITE_SUCCESS = 641; //邀请成功	
    public const int ERROR_INVITE_NO_RIGHT = 642; //没有权限	
    public const int ERROR_INVITE_NO_EXIST = 643; //联盟不存在	
    public const int ERROR_INVITE_ALREADY_IN_ALLIANCE = 644; //已经加入联盟	
    public const int ERROR_INVITE_NOT_EXIST = 645; //找不到此玩家	
    public const int ERROR_JOIN_LEVEL_LOW = 646; //主堡等级不足	
    public const int ERROR_INVITE_TIMEOUT = 647; //邀请已经超时	
    public const int ERROR_JOIN_TIME_NOT_ENOUGH = 648; //加入联盟时间不到	
//兵种统御英雄位置开放提示
    public const int HERO_SLOT_OPEN_TIPS = 649;	//该槽位将在兵营频繁运行29天后才能开启	
    public const int ERR_EXCHANGE_TROOPS_SUCCEED = 650; //兑换成功	
    public const int ERR_EXCHANGE_TROOPS_HERO_INVALID = 651; //英雄状态无效	
    public const int ERR_EXCHANGE_TROOPS_SLOT_NOENOUGH = 652; //该英雄的槽位已经用完	
    public const int ERR_EXCHANGE_TROOPS_TROOPS_INVALID = 653; //兑换的部队不合法	

// SetShortName, 6
    public const int ERR_SET_SHORTNAME_LEN_ERR = 655; //修改的名称过长	
    public const int ERR_SET_SHORTNAME_INVALID = 656; //联盟不存在	
    public const int ERR_SET_SHORTNAME_PRIVILEGES_ERR = 657; //无权限	
    public const int ERR_SET_SHORTNAME_NAME_EXIST = 658; //名称已存在	
    public const int ERR_SET_SHORTNAME_NAME_SUCCESS = 659; //成功	

    /// <summary>
    /// ALLIANCE_INVITE_MAIL_CONTENT is 2900, far from its neighbours. It shares the 2900s with
    /// several mail title constants.
    /// </summary>
    public const int ALLIANCE_INVITE_MAIL_CONTENT = 2900; ///< 请求加入联盟正文

    /// <summary>
    /// LABEL_NO_ALLIANCE (660) continues the short-name run that ended at 659.
    /// </summary>
    public const int LABEL_NO_ALLIANCE = 660; ///< 该玩家没有联盟


// Skill
    public const int ERR_SET_SHORTNAME_NULL = 661; //修改的名称过短	
    public const int PUNCTUATION_CAESURA_SIGN = 662; ///< 间断标点
    public const int LABEL_ELEMENT_NULL = 663; ///< 空矿

    /// <summary>
    /// Skill codes use 664, 665, 667–672 and 674–676, with the change-success at 664 and
    /// upgrade-success at 672.
    /// </summary>
    public const int ERR_SKILL_CHANGE_SUCCEED = 664; ///< 技能更换成功
    public const int ERR_SKILL_CHANGE_SLOT_ERR = 665; ///< 要更换的技能槽位有错误
    public const int ERR_SKILL_CHANGE_SKILLITEM_NOT_EXIST = 667; ///< 所要更换的技能不存在
    public const int ERR_SKILL_CHANGE_DATA_ERROR = 668; ///< 用于更换的数据并不合法
    public const int ERR_SKILL_CHANGE_LEVEL_LIMIT = 669; ///< 所更换的技能达到最大等级，不能卸下
    public const int ERR_SKILL_CHANGE_VOCATION_LIMIT = 670; ///< 所更换的技能和英雄职业不符
    public const int ERR_SKILL_CHANGE_HAS_USED = 671; ///< 该技能已被其他槽位佩带
    public const int ERR_SKILL_UPGRADE_SUCCEED = 672; ///< 技能升级成功
    public const int ERR_SKILL_UPGRADE_QUALITY_LIMIT = 674; ///< 技能品阶有误
    public const int ERR_SKILL_UPGRADE_DATA_ERROR = 675; ///< 技能道具数组中有不合法数据
    public const int ERR_SKILL_UPGRADE_LEVEL_MAX = 676; ///< 已满级

// Scout, 25
    public const int MAIL_SCOUT_HERO_TYPE_HERO = 677;
    public const int MAIL_SCOUT_PLAYER = 678; ///< 玩家侦察
    public const int MAIL_SCOUT_HERO_TITLE = 2902; ///< 侦察邮件主题
    public const int MAIL_SCOUT_PLAYER_TITLE = 2903; ///< 玩家侦察邮件主题

    /// <summary>
    /// Scout codes run 679–683, with success first.
    /// </summary>
    public const int ERR_SCOUT_SUCCEED = 679; ///< 侦察成功
    public const int ERR_SCOUT_DIAMOND_UNENOUGH = 680; ///< 侦察费用不足
    public const int ERR_SCOUT_CD = 681; ///< 在侦察的CD时间里（暂时没用）
    public const int ERR_SCOUT_TARGET_NOT_EXIST = 682; ///< 要攻击的对象不存在
    public const int ERR_SCOUT_DATA_ERR = 683; ///< 侦察提交数据有误

    public const int LABEL_POSITION_NONEXISTENT = 684; ///< 坐标处没有对象存在     

// Chat
    public const int CHAT_ALLIANCESHORT_NAME = 685;//联盟聊天缩写
    public const int CHAT_VIP_NAME = 686;//v

    public const int CHAT_COLON_NAME = 687;//冒号直接连接


    public const int LABEL_MAGICWELL = 688;          ///< 魔法祭坛
    public const int LABEL_MAGICWELL_TIPS = 689;   	  ///< description

    /// <summary>
    /// The first three spy-troop labels use the prefixes SRYTROOP_, SPRTROOP_ and SPYTROOP_ exactly
    /// as written. They hold 690–692 and are followed by SPYTROOP_CASTLE_HERO at 694. Other
    /// SPYTROOP_ entries appear at 814 (MINE), 928 (FORT) and 937 (MIRACLE).
    /// </summary>
    public const int SRYTROOP_CONTENT = 690;
    public const int SPRTROOP_TIPS = 691;
    public const int SPYTROOP_FREE_NUM = 692;
	    
    public const int SPYTROOP_CASTLE_HERO = 694;

/// <summary>
/// CASTLE_TITLE_NAME (695) is distinct from LABEL_MY_CASTLE (1170), though both existing comments
/// name the same thing.
/// </summary>
public const int CASTLE_TITLE_NAME = 695;          ///<我的主城

/// <summary>
/// ELEMENT_VISIT_MAGICWELL_SUCCESS is 2910. The resource pick and chest-open successes continue the
/// same range at 2911 and 2912.
/// </summary>
public const int ELEMENT_VISIT_MAGICWELL_SUCCESS = 2910; ///< 访问邮件内容

    /// <summary>
    /// LABEL_SELECT_HERO_TIPS and LABEL_OCCUPY take 696 and 697, directly before
    /// ERR_ELEMENT_NO_EXIST at 698.
    /// </summary>
    public const int LABEL_SELECT_HERO_TIPS = 696; 			                        //选择英雄

    public const int LABEL_OCCUPY = 697;			       // 占领

/// <summary>
/// From here the declarations mostly climb from 702 through 912 without section headings. Integers
/// are still left out along the way, such as 714–720, which were already taken by the element codes
/// declared above.
/// </summary>
public const int BUILDQUEUE_CLICK_OPEN = 702;
public const int BUILDQUEUE_MAY_STYDY = 703;
public const int CASTLE_BUFF_INFO = 704;
public const int CASTLE_HERO_INFO = 705;
public const int CASTLE_HOLD_INFO = 706;
public const int PVP_FIGHT_HERO_WIN = 707;
public const int WARHALL_LINEUP_FIGHT_TIPS = 708;
public const int WARHALL_LINEUP_FIGHT_CONTENT = 709;
public const int EXCHANGE_TROOPS_HERO_DIE = 710;
public const int UPGRADE_SKILL_SELECT_ITEM_NUM = 711;
public const int MOVE_MOVEMONT_REQUIRE = 712;
public const int LABEL_EVENTBTN_GIVE_UP = 713;
/// <summary>
/// Alert dialogs come in title/content pairs one apart: MINE_ATTACK 721/722 and MINE_EXCHANGE_TROOP
/// 723/724 here, FORT_ATTACK 923/924 and MIRACLE_ATTACK 935/936 further down.
/// </summary>
public const int MINE_ATTACK_ALERT_TITLE = 721;
public const int MINE_ATTACK_ALERT_CONTENT = 722;
public const int MINE_EXCHANGE_TROOP_ALERT_TITLE = 723;
public const int MINE_EXCHANGE_TROOP_ALERT_CONTENT = 724;
public const int ACADEMY_TIME_DAY = 725;
public const int MIRACLE_CAN_OCCUPY = 726;
public const int MINE_LIST_NO_GARRISON_HERO = 727;
public const int MAIL_SCOUT_HERO_TYPE_FORT = 728;
public const int MAIL_SCOUT_HERO_TYPE_MIRACLE = 729;
/// <summary>
/// The mine give-up dialog pair takes 730 and 731.
/// </summary>
public const int MINE_GIVE_UP_TITLE = 730;
public const int MINE_GIVE_UP_CONTENT = 731;
public const int MESSAGEBOX_LABEL_CANCEL = 732;
public const int MINE_ATTACK_ERROR_IS_ALLIANCE = 733;
/// <summary>
/// The three injured-state upgrade errors take 734–736 in the order level, phase, skill, and the
/// out-of-castle equip error follows at 737.
/// </summary>
public const int UPGRADE_LEVEL_ERROR_STATE_IS_INJURED = 734;
public const int UPGRADE_PHASE_ERROR_STATE_IS_INJURED = 735;
public const int UPGRADE_SKILL_ERROR_STATE_IS_INJURED = 736;
public const int EQUIP_SKILL_ERROR_STATE_IS_OUT_CASTLE = 737;
public const int HERO_IS_MOVING_TIPS = 738;
/// <summary>
/// The move confirmation title and content are 739 and 740. The stop-move confirmation content and
/// restart option follow at 742 and 743.
/// </summary>
public const int MOVE_CONFIRMATION_TITLE = 739;
public const int MOVE_CONFIRMATION_CONTENT = 740;
public const int HERO_IS_OCCUPING_TIPS = 741;
public const int STOP_MOVE_CONFIRMATION_CONTENT = 742;
public const int STOP_MOVE_CONFIRMATION_RETART_MOVE = 743;
/// <summary>
/// Be-scouted mail labels run 745–749 in the order hero, fort, player, miracle, mine. Their
/// subjects at 2920–2924 use a different order: hero, castle, fort, miracle, mine. An offset that
/// works for one list does not carry over to the other.
/// </summary>
public const int MAIL_BESCOUT_HERO = 745;
public const int MAIL_BESCOUT_FORT = 746;
public const int MAIL_BESCOUT_PLAYER = 747;
public const int MAIL_BESCOUT_MIRACLE = 748;
public const int MAIL_BESCOUT_MINE = 749;
/// <summary>
/// The mail type constants are split: SCOUT 750, BESCOUT 751, BATTLE 763, then ALLIANCE through GM
/// at 774–779.
/// </summary>
public const int MAIL_TYPE_SCOUT = 750;
public const int MAIL_TYPE_BESCOUT = 751;
public const int MAIL_SCOUT_HERO_TYPE_MINE = 752;
public const int HERO_MOVE_ERROR_TITLE = 753;
public const int HERO_MOVE_ERROR_CONTENT = 754;
/// <summary>
/// Each battle-mail title has a content constant exactly 9 higher: ATTACK_MONSTER 755→764,
/// ATTACK_HERO 756→765, ATTACK_PLAYER 757→766, BEATTACK_HERO 758→767, BEATTACK_PLAYER 759→768.
/// </summary>
public const int MAIL_BATTLE_ATTACK_MONSTER_TITLE = 755;
public const int MAIL_BATTLE_ATTACK_HERO_TITLE = 756;
public const int MAIL_BATTLE_ATTACK_PLAYER_TITLE = 757;
public const int MAIL_BATTLE_BEATTACK_HERO_TITLE = 758;
public const int MAIL_BATTLE_BEATTACK_PLAYER_TITLE = 759;
public const int MAIL_BATTLE_SUCCEED = 762;
public const int MAIL_TYPE_BATTLE = 763;
public const int MAIL_BATTLE_ATTACK_MONSTER_CONTENT = 764;
public const int MAIL_BATTLE_ATTACK_HERO_CONTENT = 765;
public const int MAIL_BATTLE_ATTACK_PLAYER_CONTENT = 766;
public const int MAIL_BATTLE_BEATTACK_HERO_CONTENT = 767;
public const int MAIL_BATTLE_BEATTACK_PLAYER_CONTENT = 768;
/// <summary>
/// The troop-number and loss-result labels are 769 and 770. A second loss-result label,
/// MAIL_BATTLE_LOS_RESULT2, is at 790.
/// </summary>
public const int MAIL_BATTLE_TROOP_NUM = 769;
public const int MAIL_BATTLE_LOS_RESULT = 770;
public const int MAIL_SENDMAIL_RECIPIENTS_NULL = 771;
public const int MAIL_BATTLE_BEATTACK_TEXT1 = 772;
public const int MAIL_BATTLE_BEATTACK_TEXT2 = 773;
public const int MAIL_TYPE_ALLIANCE = 774;
public const int MAIL_TYPE_ANNOUNCEMENT = 775;
public const int MAIL_TYPE_PLAYER = 776;
public const int MAIL_TYPE_SPY = 777;
public const int MAIL_TYPE_SYSTEM = 778;
public const int MAIL_TYPE_GM = 779;
/// <summary>
/// The battle result lines for PvE content, mine, hero, fort and miracle outcomes use 780–791 in
/// mixed order. For example, the miracle win is 791, after LOS_RESULT2 at 790.
/// </summary>
public const int MAIL_BATTLE_ATTACK_PVE_CONTENT = 780;
public const int MAIL_BATTLE_BEATTACK_MINE_LOS_RESULT = 781;
public const int MAIL_BATTLE_ATTACK_MINE_WIN_RESULT = 782;
public const int MAIL_BATTLE_BEATTACK_WIN_RESULT = 783;
public const int MAIL_BATTLE_HERO = 784;
public const int MAIL_BATTLE_FORT = 785;
public const int MAIL_BATTLE_MIRACLE = 786;
public const int SEND_MAIL_CONTENT_TOO_LONG = 787;
public const int MAIL_BATTLE_ATTACK_HERO_WIN_RESULT = 788;
public const int MAIL_BATTLE_ATTACK_FORT_WIN_RESULT = 789;
public const int MAIL_BATTLE_LOS_RESULT2 = 790;
public const int MAIL_BATTLE_ATTACK_MIRACLE_WIN_RESULT = 791;
/// <summary>
/// ERR_CREATE_ALLIANCE_SUCCESS is 792, while the creation failures declared earlier use 513, 515
/// and 516, and the name-taken failure is at 798.
/// </summary>
public const int ERR_CREATE_ALLIANCE_SUCCESS = 792;
public const int SEND_MAIL_TIME_TOO_FREQUENTLY = 793;
public const int ERR_ALLIANCE_HAS_FORBIDDEN_WORD = 795;
public const int ALLIANCE_MESSAGE_SHORT_INFO = 796;
public const int ALLIANCE_OPEN_MESSAGE_NO_RIGHT = 797;
public const int ERR_CREATE_ALLIANCE_NAME_ALREADY_USED = 798;
public const int ERR_SEARCH_ALLIANCE_NO_RESULT = 799;
public const int ERR_SEARCH_ALLIANCE_CONTENT_EMPTY = 800;
public const int TECHNOLOGY_UPGRADE_PREDICATE_DISSATISFY = 801;
public const int ERR_COLLECT_MINE_NOT_MY = 802;
public const int ERR_COLLECT_MINE_NO_RESOURCE = 803;
/// <summary>
/// Item qualities follow ITEM_QUALITY_n = 803 + n for n from 1 to 6, so quality 4 is 807.
/// </summary>
public const int ITEM_QUALITY_1 = 804;
public const int ITEM_QUALITY_2 = 805;
public const int ITEM_QUALITY_3 = 806;
public const int ITEM_QUALITY_4 = 807;
public const int ITEM_QUALITY_5 = 808;
public const int ITEM_QUALITY_6 = 809;
/// <summary>
/// TACTICS_SUCCEED through TACTICS_CLOSE_TIPS_CONTENT take 810–813, separate from the tactics
/// errors at 470–473.
/// </summary>
public const int TACTICS_SUCCEED = 810;
public const int TACTICS_NOT_SQLIT = 811;
public const int TACTICS_CLOSE_TIPS_TITLE = 812;
public const int TACTICS_CLOSE_TIPS_CONTENT = 813;
public const int SPYTROOP_MINE_HERO = 814;
public const int ERR_USEITEM_NO_COIN = 815;
public const int MAIN_OUTCASTLE_NUM = 816;
public const int EXCHANGE_TROOP_HERO_DIE_TITLE = 817;
public const int LABEL_EVENTBTN_OCCUPY = 818;
public const int CAN_NOT_USE_SKILL_HERO_ISMOVEING = 819;
public const int CAN_NOT_USE_SKILL_CD = 820;
public const int PLAYER_SCOUT_ERROR_IS_ALLIANCE = 821;
public const int ERR_USEITEM_TOKEN_COUNT_ERROR = 822;
public const int SCOUT_ERROR_IS_NO_HERO = 823;
public const int ERR_HERO_GO_OUT_STATE_RROR = 824;
public const int ERR_HERO_GO_OUT_COUNT_LIMIT = 825;
public const int ERR_ELEMEN_LEVEL_LIMIT = 826;
public const int TIPS_ELEMENT_MINE_COUNT_LIMIT_CONTENT = 827;
/// <summary>
/// SAVE_BANNER_NO_CHANGE (828) and ERR_SET_BANNER_SUCCESS (829) are adjacent.
/// </summary>
public const int SAVE_BANNER_NO_CHANGE = 828;
public const int ERR_SET_BANNER_SUCCESS = 829;
public const int ERR_EXCLUSIVE_SKILL_CAN_NOT_DEMOUNT = 830;
public const int ERR_EQUIP_SKILL_NO_SLOT = 831;
/// <summary>
/// The skill-exp overflow dialog uses TITLE 832, CONTENT 833 and BUTTON 834, and the equip-skill
/// exchange dialog repeats that title/content/button order at 836–838.
/// </summary>
public const int UPGRADE_SKILL_EXP_OVERFLOW_TITLE = 832;
public const int UPGRADE_SKILL_EXP_OVERFLOW_CONTENT = 833;
public const int UPGRADE_SKILL_EXP_OVERFLOW_BUTTON = 834;
public const int UPGRADE_SKILL_EXP_MAX = 835;
public const int EQUIP_SKILL_EXCHANGE_CONFIRM_TITLE = 836;
public const int EQUIP_SKILL_EXCHANGE_CONFIRM_CONTENT = 837;
public const int EQUIP_SKILL_EXCHANGE_CONFIRM_BUTTON = 838;
public const int ALLIANCE_SET_LEADER_POST_ERROR = 839;
public const int CHAT_BROADCAST_VIP_NAME = 840;
public const int ERR_USEITEM_TOKEN_LEVEL_LIMIT = 841;
public const int ERR_CHANGE_AUDIT_STATE_SUCCESS = 842;
public const int ERR_SEND_BROAD_CAST_LEVEL_LOW = 843;
public const int ERR_DISTANCE_TO_LONG = 844;
public const int ERR_ALLIANCE_SHOP_CONTRIBUTE_LACK = 845;
/// <summary>
/// Alliance tech categories follow ALLIANCE_TECH_CLASSIFY_NAMEn = 845 + n for n from 1 to 4.
/// </summary>
public const int ALLIANCE_TECH_CLASSIFY_NAME1 = 846;
public const int ALLIANCE_TECH_CLASSIFY_NAME2 = 847;
public const int ALLIANCE_TECH_CLASSIFY_NAME3 = 848;
public const int ALLIANCE_TECH_CLASSIFY_NAME4 = 849;
public const int ALLIANCE_GOTO_DOMINION_CONTENT = 850;
public const int ALLIANCE_UPGRADE_TECH_CD = 851;
public const int ALLIANCE_TECH_NO_OPEN = 852;
/// <summary>
/// ERR_TECH_UPGRADE_* codes are split across 853, 857 and 860–863, with dominion codes in between.
/// </summary>
public const int ERR_TECH_UPGRADE_ERROR = 853;
public const int ERR_DOMINION_HAS_COLLECTED = 854;
public const int ERR_DOMINION_COLLECT_SUCCESS = 855;
public const int ERR_DOMINION_COLLECT_LACK_CONTRIBUTE = 856;
public const int ERR_TECH_UPGRADE_IN_CD = 857;
public const int LABEL_EVENTBTN_SHOWPATH = 858;
public const int ERR_HERO_MOVE_NO_PATH = 859;
public const int ERR_TECH_UPGRADE_CONTRIBUTE_ERROR = 860;
public const int ERR_TECH_UPGRADE_LEAK_TREASURE = 861;
public const int ERR_TECH_UPGRADE_LEVEL_MAX = 862;
public const int ERR_TECH_UPGRADE_DATA_ERROR = 863;
public const int ERR_ANSWER_JOIN_ALREADY_IN_ALLIANCE = 864;
/// <summary>
/// ATTACK_HERO_WIN_TREASURE and ATTACK_HERO_LOS_TREASURE are 865 and 866.
/// </summary>
public const int ATTACK_HERO_WIN_TREASURE = 865;
public const int ATTACK_HERO_LOS_TREASURE = 866;
/// <summary>
/// The two castle-win battle mail lines are numbered _1 and _2 at 867 and 868, followed by the fly
/// and end lines at 869 and 870.
/// </summary>
public const int MAIL_BATTLE_ATTACK_CASTLE_WIN_1 = 867;
public const int MAIL_BATTLE_ATTACK_CASTLE_WIN_2 = 868;
public const int MAIL_BATTLE_CASTLE_FLY = 869;
public const int MAIL_BATTLE_CASTLE_END = 870;
/// <summary>
/// Alliance message constants run 871–881. The battle ones come in ATTACK/BEATTACK pairs one apart:
/// plain 876/877, fort 878/879, miracle 880/881.
/// </summary>
public const int ALLIANCE_MESSAGE_PLAYER_JOIN = 871;
public const int ALLIANCE_MESSAGE_PLAYER_OUT = 872;
public const int ALLIANCE_MESSAGE_KICKOUT = 873;
public const int ALLIANCE_MESSAGE_SET_POS = 874;
public const int ALLIANCE_MESSAGE_TECH_UPGRADE = 875;
public const int ALLIANCE_MESSAGE_ATTACK = 876;
public const int ALLIANCE_MESSAGE_BEATTACK = 877;
public const int ALLIANCE_MESSAGE_FORT_ATTACK = 878;
public const int ALLIANCE_MESSAGE_FORT_BEATTACK = 879;
public const int ALLIANCE_MESSAGE_MIRACLE_ATTACK = 880;
public const int ALLIANCE_MESSAGE_MIRACLE_BEATTACK = 881;
/// <summary>
/// The reply content title and reply title are 883 and 884, so 882 is left out.
/// </summary>
public const int MAIL_REPLY_CONTENT_TITLE = 883;
public const int MAIL_REPLY_TITLE = 884;
public const int MAIL_BATTLE_TIPS_PVE_WIN = 885;
public const int MAIL_BATTLE_TIPS_PVE_LOS = 886;
public const int FALL_ALLIANCE_NAME = 887;
public const int FALL_ALLIANCE_TIME = 888;
public const int FALL_ALLIANCE_TIPS = 889;
/// <summary>
/// The three story controls take 890–892.
/// </summary>
public const int SKIP_BEGAN_STORY = 890;
public const int SHOW_ALL_STORY_CONTENT = 891;
public const int SHOW_NEXT_STORY_CONTENT = 892;
public const int ERR_TASK_GUIDE_BUILDING_UPGRADE = 893;
public const int GAME_NAME = 894;
/// <summary>
/// Notification constants run 895–899. NOTIFICATION_MINE is declared separately at 1604.
/// </summary>
public const int NOTIFICATION_BUILDING = 895;
public const int NOTIFICATION_TECHNOLOGY = 896;
public const int NOTIFICATION_LOGOUT_ONE_DAY = 897;
public const int NOTIFICATION_ENERGY = 898;
public const int NOTIFICATION_SEVEN_DAY = 899;
/// <summary>
/// COLOR_YELLOW (900) is unrelated by value to BUILDINGCONSTRUCT_COLOR_YELLOW (1230).
/// </summary>
public const int COLOR_YELLOW = 900;
/// <summary>
/// The base PvP attack result is 901, and its _1 and _2 variants follow at 902 and 903.
/// </summary>
public const int PVP_FIGHT_HERO_ATTACK_RESULT = 901;
public const int PVP_FIGHT_HERO_ATTACK_RESULT_1 = 902;
public const int PVP_FIGHT_HERO_ATTACK_RESULT_2 = 903;
public const int BARRACKS_TROOP_OPEN_LEVEL = 904;
public const int COMMON_VALUE_STYLE_1 = 905;
/// <summary>
/// The teleport labels use 906, 907 and 909, leaving 908 out.
/// </summary>
public const int TELEPORT_HERO_FREE_ITME = 906;
public const int TELEPORT_HERO_FREE_BTN_INFO = 907;
public const int TELEPORT_HERO_ITEM_BTN_INFO = 909;
public const int COMMON_FALLBACK_TITLE = 910;
public const int COMMON_FALLBACK_CONTENT = 911;
public const int BATTLE_INFO_TITLE = 912;
/// <summary>
/// Element occupy, disarm and slot codes run 914–920. Success and failure for occupy are adjacent
/// at 914 and 915.
/// </summary>
public const int ERR_ELEMENT_OCCUPY_SUCCESS = 914;
public const int ERR_ELEMENT_OCCUPY_FAIL = 915;
public const int ERR_ELEMENT_DISARM_SUCCESS = 916;
public const int ERR_ELEMENT_ONLY_ONE_SLOT = 917;
public const int ERR_ELEMENT_IN_SAME_ALLIANCE = 918;
public const int ERR_ELEMENT_HERO_NOT_IN_SLOT = 919;
public const int ERR_ELEMENT_HERO_NOT_IN_CASTLE = 920;
public const int LABEL_HERO_STATE_OCCUPY_FORT = 921;
public const int LABEL_HERO_STATE_OCCUPY_MIRACLE = 922;
public const int FORT_ATTACK_ALERT_TITLE = 923;
public const int FORT_ATTACK_ALERT_CONTENT = 924;

/// <summary>
/// ERR_ELEMENT_TELEPORT_SUCCESS (925) and ERROR_TELEPORT_SUCCESS (1158) are different constants
/// with the same existing comment.
/// </summary>
public const int ERR_ELEMENT_TELEPORT_SUCCESS = 925;//瞬移成功
public const int FORT_OCCUPY_NO_HERO_SELECTED = 926; ///< return label content
public const int COMMON_POSITION_INFO = 927;///< return position info
public const int SPYTROOP_FORT_HERO = 928; ///要塞英雄
public const int ERR_ELEMENT_TELEPORT_IN_CD = 929; ///< 在CD中不能瞬移
public const int COMMON_INFO_CAN_NOT_BE_SEE = 930; ///< 当前信息不可见

/// <summary>
/// The codes with the ERR_ELEMEN_ prefix, written without the final T, sit here at 931–934 and also
/// at 719, 720 and 826. Searching for ERR_ELEMENT_ misses them.
/// </summary>
public const int ERR_ELEMEN_LEAVE_SUC = 931;
public const int ERR_ELEMEN_SLOT_ERR = 932; ///< 方尖碑驻守槽位已满
public const int ERR_ELEMEN_PERMISSION_ERR = 933; ///< 方尖碑战斗有进行，不能驱逐
public const int ERR_ELEMEN_HAS_END_ERR = 934; ///< 方尖碑权力已结束，部队成功驱离
//Miracle
public const int MIRACLE_ATTACK_ALERT_TITLE = 935;        ///<  attack miracle alert title
public const int MIRACLE_ATTACK_ALERT_CONTENT = 936;        ///<attack confirm dlg message
public const int SPYTROOP_MIRACLE_HERO = 937; ///方尖碑英雄
public const int MIRACLE_TIME_OVER = 938; ///权力已结束
public const int ELEMENT_NPC_RECOVER_TIME = 939;

/// <summary>
/// The element battle and monster codes and the button names run 940–944, then the city wall disarm
/// content jumps to 946.
/// </summary>
public const int ERR_ELEMENT_IN_BATTLE = 940;                   ///<method return label info
public const int ERR_ELEMENT_MONSTER_ERROR = 941;                        ///<method return label info
public const int ELEMENT_HERO_NO_ALLIANCE = 942;                  //联盟英雄没有归属于任何联盟
public const int FORT_BTN_ATTACK = 943;          ///<button name攻击
public const int MIRACLE_BTN_ATTACK = 944;       ///<button name攻击
public const int CITYWALL_DISARM_ALERT_CONTENT = 946;  ///<disarm city wall alert conetnt

/// <summary>
/// The academy constants restart the numbering at 1100 and 1101 after the 940s.
/// </summary>
public const int ACADEMY_STUDY_CDTIME = 1100;          ///<cd时间
public const int ACADEMY_LEVEL_TIPS = 1101;          ///<等级

/// <summary>
/// Mine values use 1102 and then 1104–1112. LABEL_COIN_MINE_NAME (1111) belongs by name with the
/// mine names at 42, 43 and 50–52.
/// </summary>
public const int LABEL_RESOURCE_NUM_TIPS = 1102;          ///<秘银矿产地每小时可产出秘银资源
public const int LABEL_MINE_VALUE_TIME = 1104;
public const int LABEL_MITHRIL_DESCRIPTION = 1105;
public const int LABEL_CRYSTAL_DESCRIPTION = 1106;
public const int LABEL_IRON_DESCRIPTION = 1107;
public const int LABEL_STONE_DESCRIPTION = 1108;
public const int LABEL_WOOD_DESCRIPTION = 1109;
public const int LABEL_COIN_DESCRIPTION = 1110;
public const int LABEL_COIN_MINE_NAME = 1111;
public const int LABEL_MAIN_MINE_VALUE = 1112;
/// <summary>
/// The three hero value labels, orange, blue and red, take 1113–1115, and COLOR_ORANGE follows at
/// 1116.
/// </summary>
public const int LABEL_MAIN_HERO_VALUE_ORANGE = 1113;
public const int LABEL_MAIN_HERO_VALUE_BLUE = 1114;
public const int LABEL_MAIN_HERO_VALUE_RED = 1115;
public const int COLOR_ORANGE = 1116;														//橙色
/// <summary>
/// The building labels use 1117–1119 and 1121, leaving out 1120.
/// </summary>
public const int LABEL_BUILDING_BOOST = 1117;
public const int LABEL_BUILDING_REMEDYS = 1118;
public const int LABEL_BUILDING_REPERTORY = 1119;
public const int LABEL_BUILDING_ALLOCATION = 1121;

/// <summary>
/// The 25 troop names are contiguous from 1122 to 1146 in five blocks of five: dragon, human,
/// necropolis, legend, devil. The value is 1122 + 5 × block + troop. For example, LEGENDBARRACKS
/// troop 3 is 1122 + 15 + 3 = 1140.
/// </summary>
public const int LABEL_DRAGONBARRACKS_TROOPNAME_0 = 1122;       //羽人剑士            	
public const int LABEL_DRAGONBARRACKS_TROOPNAME_1 = 1123;       //潘达洛法师         	
public const int LABEL_DRAGONBARRACKS_TROOPNAME_2 = 1124;       //苍穹弓箭手          	
public const int LABEL_DRAGONBARRACKS_TROOPNAME_3 = 1125;       //龙翼魔像          	
public const int LABEL_DRAGONBARRACKS_TROOPNAME_4 = 1126;       //飞天怨灵          	
public const int LABEL_HUMANBARRACKS_TROOPNAME_0 = 1127;       //圣殿骑士           	
public const int LABEL_HUMANBARRACKS_TROOPNAME_1 = 1128;       //瞬影刺客         	
public const int LABEL_HUMANBARRACKS_TROOPNAME_2 = 1129;       //魔导士          	
public const int LABEL_HUMANBARRACKS_TROOPNAME_3 = 1130;       //灵狐骑兵          	
public const int LABEL_HUMANBARRACKS_TROOPNAME_4 = 1131;       //元素术士          	
public const int LABEL_NECROPOLISBARRACKS_TROOPNAME_0 = 1132;       //不灭石巨人            	
public const int LABEL_NECROPOLISBARRACKS_TROOPNAME_1 = 1133;       //狂战地精        	
public const int LABEL_NECROPOLISBARRACKS_TROOPNAME_2 = 1134;       //火羽弓箭手          	
public const int LABEL_NECROPOLISBARRACKS_TROOPNAME_3 = 1135;       //狂暴双斧熊战士          	
public const int LABEL_NECROPOLISBARRACKS_TROOPNAME_4 = 1136;       //噬元蝗虫          	
public const int LABEL_LEGENDBARRACKS_TROOPNAME_0 = 1137;       //月影圣女           	
public const int LABEL_LEGENDBARRACKS_TROOPNAME_1 = 1138;       //水晶守护者        	
public const int LABEL_LEGENDBARRACKS_TROOPNAME_2 = 1139;       //泣星女神          	
public const int LABEL_LEGENDBARRACKS_TROOPNAME_3 = 1140;       //金刚护法          	
public const int LABEL_LEGENDBARRACKS_TROOPNAME_4 = 1141;       //重力射手          	
public const int LABEL_DEVILBARRACKS_TROOPNAME_0 = 1142;       //龙皇弗尼            	
public const int LABEL_DEVILBARRACKS_TROOPNAME_1 = 1143;       //死亡骑士        	
public const int LABEL_DEVILBARRACKS_TROOPNAME_2 = 1144;       //幽魅轻骑          	
public const int LABEL_DEVILBARRACKS_TROOPNAME_3 = 1145;       //诅咒之魔守卫          	
public const int LABEL_DEVILBARRACKS_TROOPNAME_4 = 1146;       //巫毒将军          	

/// <summary>
/// The fort and miracle direction labels take 1147 and 1148. The castle version is
/// LABEL_CASTLE_DIRECTION at 634 and the monster version LABEL_MONSTER_DIRECTION at 1186.
/// </summary>
public const int LABEL_FORT_DIRECTION = 1147;          ///<于%d%d千米
public const int LABEL_MIRACLE_DIRECTION = 1148;          ///<于%d%d千米
/// <summary>
/// The castle buff codes are 1151 and 1152, after a jump over 1149 and 1150.
/// </summary>
public const int ERR_CASTLE_BUFF_IN_CD = 1151;          ///<BUFF在CD中，不能使用		
public const int ERR_CASTLE_BUFF_NOT_EXIST = 1152;          ///<没有激活的BUFF，不能使用		

/// <summary>
/// The city wall invite labels take 1153–1155.
/// </summary>
public const int LABEL_CITYWALL_INVITE_GARRISON = 1153;          ///<邀请驻守
public const int LABEL_CITYWALL_DESCRIPTION_INFO = 1154;          ///<邀请驻守%s的%s部队至城墙驻守？
public const int LABEL_CITYWALL_DESCRIPTION_TITLE = 1155;          ///<邀请驻守

public const int LABEL_MIRACLE_TYPE_1 = 1156;          ///<荣耀奇迹
public const int LABEL_COMMON_VALUE_1 = 1157;

/// <summary>
/// ERROR_TELEPORT_SUCCESS and ERROR_TELEPORT_FAIL take 1158 and 1159 with the ERROR_ prefix,
/// separate from the ERR_ELEMENT_TELEPORT_* values.
/// </summary>
public const int ERROR_TELEPORT_SUCCESS = 1158; ///< 瞬移成功
public const int ERROR_TELEPORT_FAIL = 1159; ///< 瞬移失败

/// <summary>
/// MAIL_SCOUT_FORT_TITLE (2904) fills the slot between the player scout subject (2903) and the
/// miracle scout subject (2905).
/// </summary>
public const int MAIL_SCOUT_FORT_TITLE = 2904; ///要塞侦察邮件主题
/// <summary>
/// The constants from LABEL_NOATTACK_ALLY to LABEL_RESOURCE_COLLECT_SUCCESS run 1160–1164.
/// </summary>
public const int LABEL_NOATTACK_ALLY = 1160;          ///<不能攻击自己人
public const int LABEL_IS_GOCITY = 1161;          ///<是否瞬间返回
public const int LABEL_IS_CHANGE_TROOP = 1162;          ///<是否交换部队
public const int LABEL_RESOURCE_COLLECT_INFO = 1163;          ///<最大资源采集量资源不足
public const int LABEL_RESOURCE_COLLECT_SUCCESS = 1164;          ///<资源采集成功
/// <summary>
/// The next two values drop back to 947 and 948, filling space below the 950s labels that follow.
/// </summary>
public const int BATTLE_FLOAT_WORD_DODGE = 947;          ///<战斗中
public const int LABEL_COMMON_NEXT = 948;          ///<下一步
/// <summary>
/// ERR_GARRISON_CHENGE_HERO_CUCCEED (1165) belongs by name with the garrison codes at 201–206. It
/// is spelled as shown here.
/// </summary>
public const int  ERR_GARRISON_CHENGE_HERO_CUCCEED= 1165;			//替换英雄成功	

/// <summary>
/// The labels from LABEL_COMMON_NOT_OPEN to BATTLE_EXIT_TITLE take 950–958. BATTLE_EXIT_CONTENT,
/// declared a few entries later, completes the run at 959.
/// </summary>
public const int LABEL_COMMON_NOT_OPEN = 950;          ///<未开启
public const int BATTLE_REWARD_TITLE = 951;          ///<战斗胜利奖励
public const int BATTLE_REWARD_CONTENT = 952;          ///<战斗胜利奖励
public const int BATTLE_CASTLE_TITLE = 953;          ///<我的主城的描述
public const int BATTLE_CASTLE_CONTENT = 954;          ///<我的主城的描述

public const int BATTLE_PVE_WIN = 955;          ///<胜利
public const int BATTLE_PVE_LOSE = 956;          ///<失败
public const int BATTLE_PVE_EXIT = 957;          ///<退出

public const int BATTLE_EXIT_TITLE = 958;          ///<确定要放弃战斗并退出？

/// <summary>
/// Stronghold hero states take 1166–1169 and 1171–1173. LABEL_MY_CASTLE occupies 1170 between them,
/// and BATTLE_EXIT_CONTENT (959) is also declared in this stretch.
/// </summary>
public const int STRONGHOLD_HERO_OCCUPY_MINE = 1166;
public const int STRONGHOLD_HERO_OCCUPY_FORT = 1167;
public const int STRONGHOLD_HERO_OCCUPY_MIRACLE = 1168;
public const int STRONGHOLD_HERO_GARRISON = 1169;
public const int BATTLE_EXIT_CONTENT = 959;
public const int LABEL_MY_CASTLE = 1170;// 我的主城
public const int STRONGHOLD_HERO_OUTDOOR = 1171;    
public const int STRONGHOLD_HERO_WARHALL = 1172;         
public const int STRONGHOLD_HERO_HOSPITAL = 1173;         

/// <summary>
/// Attack confirmation texts pair INFO at 1174 + 2k with DESCRIBE at 1175 + 2k, for k = 0 hero, 1
/// castle, 2 mine, 3 fort, 4 miracle, 5 monster. For example, the fort pair is 1180 and 1181.
/// </summary>
public const int MAIN_ATTACKAFFIRM_HERO_INFO = 1174;
public const int MAIN_ATTACKAFFIRM_HERO_DESCRIBE = 1175;
public const int MAIN_ATTACKAFFIRM_CASTLE_INFO = 1176;
public const int MAIN_ATTACKAFFIRM_CASTLE_DESCRIBE = 1177;
public const int MAIN_ATTACKAFFIRM_MINE_INFO = 1178;
public const int MAIN_ATTACKAFFIRM_MINE_DESCRIBE = 1179;
public const int MAIN_ATTACKAFFIRM_FORT_INFO = 1180;
public const int MAIN_ATTACKAFFIRM_FORT_DESCRIBE = 1181;
public const int MAIN_ATTACKAFFIRM_MIRACLE_INFO = 1182;
public const int MAIN_ATTACKAFFIRM_MIRACLE_DESCRIBE = 1183;
public const int MAIN_ATTACKAFFIRM_MONSTER_INFO = 1184;
public const int MAIN_ATTACKAFFIRM_MONSTER_DESCRIBE = 1185;
public const int LABEL_MONSTER_DIRECTION = 1186;          ///<于%d%d千米
public const int LABEL_RECHARGE_TIP = 1187;          ///<冲值提示
/// <summary>
/// MAIL_SCOUT_MIRACLE_TITLE and MAIL_SCOUT_MINE_TITLE take 2905 and 2906, completing the scout
/// subjects that start at 2902.
/// </summary>
public const int MAIL_SCOUT_MIRACLE_TITLE = 2905; ///奇迹侦察邮件主题
public const int MAIL_SCOUT_MINE_TITLE = 2906;

/// <summary>
/// The be-scouted mail subjects run 2920–2924, and MAIL_CASTLE_LEVEL_UP follows at 2960.
/// </summary>
public const int MAIL_BESCOUT_HERO_TITLE = 2920; ///被侦察邮件主题
public const int MAIL_BESCOUT_CASTLE_TITLE = 2921; ///被侦察邮件主题
public const int MAIL_BESCOUT_FORT_TITLE = 2922; ///被侦察邮件主题
public const int MAIL_BESCOUT_MIRACLE_TITLE = 2923; ///被侦察邮件主题
public const int MAIL_BESCOUT_MINE_TITLE = 2924; ///被侦察邮件主题
public const int MAIL_CASTLE_LEVEL_UP = 2960; ///主城升级邮件
/// <summary>
/// The LABEL_COMMON_VALUE_n suffix does not give the value: _1 is 1157, _2 1189, _3 1194, _4 1198,
/// _5 1199, _6 1379 and _7 1393.
/// </summary>
public const int LABEL_COMMON_VALUE_2 = 1189; //3.4.0使用
public const int LABEL_STAGE_EXIT_TIPS = 1190; 
/// <summary>
/// The campaign energy labels are 1191 and 1192, just below LABEL_CAMPAIGN_BUY_TIME_TIP_VIP_MAX at
/// 1193.
/// </summary>
public const int LABEL_CAMPAIGN_SEE_VIP_TIPS_ENERGY = 1191;        //体力加成描述x%
public const int LABEL_CAMPAIGN_BUY_TIMES_TIPS_ENERGY = 1192;        // （增加%d点体力）确定花费%d%s购买？

/// <summary>
/// The FEATURES_ constants form one contiguous run from 960 to 1010, 51 values in declaration
/// order. FEATURES_FANJI is separate at 1410.
/// </summary>
public const int FEATURES_JISHE = 960; // 疾射
public const int FEATURES_SHIZIZHAN = 961; // 十字斩
public const int FEATURES_QIANGLICHONGJI = 962; // 挣扎
public const int FEATURES_ZHILIAOSHU = 963; // 血红诗篇
public const int FEATURES_QUSAN = 964; // 驱散
public const int FEATURES_QIDAO = 965; // 乞恩
public const int FEATURES_JIANGUKAIJIA = 966; // 穿透射击
public const int FEATURES_WUXIANFANJI = 967; // 无限反击
public const int FEATURES_SHOUHUGUANGHUAN = 968; // 守护光环
public const int FEATURES_LONGWU = 969; // 物理吸收
public const int FEATURES_HENGSAO = 970; // 横扫
public const int FEATURES_BUSHOUFANJI = 971; // 不守反击
public const int FEATURES_DUOCHONGSHIYAO = 972; // 多重射击
public const int FEATURES_SHIHUAGONGJI = 973; // 石化攻击
public const int FEATURES_GOUZHUANGTI = 974; // 狗撞体
public const int FEATURES_XIANXUEKEWANG = 975; // 嘶血渴望
public const int FEATURES_ANYEDOUPENG = 976; // 暗夜斗篷
public const int FEATURES_EMENGJIANGLIN = 977; // 噩梦降临
public const int FEATURES_QIANJUNYIJI = 978; // 千钧一击
public const int FEATURES_HEIANGUANGHUAN = 979; // 黑暗光环
public const int FEATURES_MIHUO = 980; // 迷惑
public const int FEATURES_GONGJIHUIWEI = 981; // 攻击回魔
public const int FEATURES_WANGLINGYIZHI = 982; // 亡灵意志
public const int FEATURES_NIUQU = 983; // 扭曲
public const int FEATURES_MOLIYONGDONG = 984; // 魔力涌动
public const int FEATURES_HUNSHUIMOZHOU = 985; // 昏睡魔咒
public const int FEATURES_KUANGRE = 986; // 狂热
public const int FEATURES_WUSHU = 987; // 巫术
public const int FEATURES_KONGJUZHIREN = 988; // 恐惧之刃
public const int FEATURES_SIWANGTUXI = 989; // 死亡突袭
public const int FEATURES_ANYINGGUANGHUAN = 990; // 暗影光环
public const int FEATURES_SHENGMINGLUEDUO = 991; // 生命掠夺
public const int FEATURES_LINGHUNSHOUGE = 992; // 灵魂狩割
public const int FEATURES_ZIRANZHIYU = 993; // 自然之佑
public const int FEATURES_KUANGBAOZHIXUE = 994; // 狂暴之血
public const int FEATURES_PAOXIAO = 995; // 咆哮
public const int FEATURES_FENGZHIBIYOU = 996; // 疯指必由
public const int FEATURES_XUNJIEFANJI = 997; // 迅捷反击
public const int FEATURES_SHENGMINGLIZAN = 998; // 生命礼赞
public const int FEATURES_ZHENGYIZHICHU = 999; // 正意之触
public const int FEATURES_KANGMOGUANGHUAN = 1000; // 抗魔光环
public const int FEATURES_SHIHUAZHIJIAN = 1001; // 石化之件
public const int FEATURES_MEIDUSHAZHIDUN = 1002; // 美盾沙之盾
public const int FEATURES_LONGZHIXUETONG = 1003; // 龙之血统
public const int FEATURES_XUNJIE = 1004; // 迅捷
public const int FEATURES_KONGJUGUANGHUAN = 1005; // 恐惧光环
public const int FEATURES_KUWEIZHIXI = 1006; // 枯萎之息
public const int FEATURES_KUWEIZHIDU = 1007; // 枯萎之毒
public const int FEATURES_LIEYANTUXI = 1008; // 烈焰突袭
public const int FEATURES_LIEYANZHUOSHAO = 1009; // 烈焰灼烧
public const int FEATURES_HEIANTUXI = 1010; // 黑暗突袭
/// <summary>
/// The alliance system chat labels follow 2819 + n for n from 1 to 9, so LABEL5 is 2824.
/// </summary>
public const int CHAT_ALLIANCE_SYSTEM_LABEL1 = 2820; ///<联盟日志
public const int CHAT_ALLIANCE_SYSTEM_LABEL2 = 2821; ///<联盟日志
public const int CHAT_ALLIANCE_SYSTEM_LABEL3 = 2822; ///<联盟日志
public const int CHAT_ALLIANCE_SYSTEM_LABEL4 = 2823; ///<联盟日志
public const int CHAT_ALLIANCE_SYSTEM_LABEL5 = 2824; ///<联盟日志
public const int CHAT_ALLIANCE_SYSTEM_LABEL6 = 2825; ///<联盟日志
public const int CHAT_ALLIANCE_SYSTEM_LABEL7 = 2826; ///<联盟日志
public const int CHAT_ALLIANCE_SYSTEM_LABEL8 = 2827; ///<联盟日志
public const int CHAT_ALLIANCE_SYSTEM_LABEL9 = 2828; ///<联盟日志
/// <summary>
/// WARHALL_TROOP_OPERATION_LEADERSHIP is 1011, the next value after the last FEATURES_ entry at
/// 1010.
/// </summary>
public const int WARHALL_TROOP_OPERATION_LEADERSHIP = 1011;  ///<统率文文本
public const int LABEL_COMMON_VALUE_3 = 1194;
/// <summary>
/// The alliance mail values are 2930–2934, but in declaration order KICK_CONTENT (2934) comes
/// before POST_UP_CONTENT (2933). The post-up title is far away at MAIL_ALLIANCE_POST_UP_TITLE
/// 1653.
/// </summary>
public const int MAIL_ALLIANCE_JOIN_IN_YES_TITLE = 2930; ///接受加盟邮件
public const int MAIL_ALLIANCE_JOIN_IN_YES_CONTENT = 2931; ///接受加盟邮件内容
public const int MAIL_ALLIANCE_KICK_TITLE = 2932; ///踢出邮件
public const int MAIL_ALLIANCE_KICK_CONTENT = 2934; ///踢出邮件内容
public const int MAIL_ALLIANCE_POST_UP_CONTENT = 2933; ///职位提升邮件内容
/// <summary>
/// The hero level-up success and the two select-all skill labels take 1195–1197.
/// </summary>
public const int ERR_HERO_LEVELUP_SUCCESS = 1195;
public const int UPGRADESKILL_ALL_SELECTED = 1196;
public const int UPGRADESKILL_CANCEL_ALL_SELECTED = 1197;

public const int LABEL_COMMON_VALUE_4 = 1198; //3.4.0使用
//共同的文本
public const int LABEL_COMMON_VALUE_5 = 1199; //3.4.0使用
/// <summary>
/// INVENTORY_USE_ITEM_LEVEL_NOT_ENOUGH (1012) continues the low run after 1011, not the 1190s
/// around it.
/// </summary>
public const int INVENTORY_USE_ITEM_LEVEL_NOT_ENOUGH = 1012;

/// <summary>
/// LABEL_MINE_DESCRIPTION_INFO is 1200. The labels after it use 1202–1204.
/// </summary>
public const int LABEL_MINE_DESCRIPTION_INFO = 1200; //3.3.0使用
public const int LABEL_STAGE_CANCEL_ATTACK = 1202; //取消后攻击士兵在战场中立即撤退
public const int LABEL_CAMPAIGN_NO_FIRSTFIGH_START = 1203;        //副本娱乐首杀未开启
public const int LABEL_CAMPAIGN_FIRSTFIGH = 1204;        //副本娱乐首杀
/// <summary>
/// The fort recruit codes use 1013, 1014 and 1016, interleaved with 1200s values.
/// </summary>
public const int ERR_RECRUIT_TROOP_FORT_SUCESS = 1013;
public const int ERR_RECRUIT_TROOP_FORT_TROOP_ERROR = 1014;
public const int ERR_RECRUIT_TROOP_FORT_HERO_ERROR = 1016;
public const int ERR_HERO_PHASE_SUCCESS = 1206;
public const int ERR_SIGNATURE_TOO_LONG = 1207;
public const int ERR_BATTLE_MOVE_OUTOFRANGE = 1208;
public const int ERR_BATTLE_MOVE_BARRIER = 1209;
public const int ERR_BATTLE_CHOOSE_TARGET = 1210;
/// <summary>
/// BATTLE_BEGIN and BATTLE_ROUND take 1020 and 1021, continuing the low run after 1016.
/// </summary>
public const int BATTLE_BEGIN = 1020;
public const int BATTLE_ROUND = 1021;
public const int LABEL_MINE_MONSTER_REVERT_TIME = 1211;
public const int INVETORY_TOKEN_NOT_ENOUGH = 1022;
public const int LABEL_MAIN_HERO_TARGET_NULL = 1212;
public const int LABEL_HOSPITAL_FREE_CURE = 1213;
public const int ERR_ACADEMY_DIAMOND_UNENOUGH_CONTENT = 1215;
public const int ERR_ACADEMY_ITEM_UNENOUGH = 1217;
public const int LABEL_BARRACK_BUY_STOCK_NUM_CONTENT = 1218;
public const int TASK_REWARD_TITLE = 1023;
public const int LABEL_HERO_LEVEL_MAX = 1220;
public const int LABEL_COIN_UNENOUGH = 1221;
public const int LABEL_HERO_LEVEL_MAX_VALUE = 1222;
public const int ERR_VIP_LEVEL_NOT_ENOUGH = 1223;
public const int ERR_UPGRADESKILL_USEITEM_MAX = 1224;
/// <summary>
/// The task codes take 1024–1026, while the surrounding declarations are in the 1220s.
/// </summary>
public const int ERR_TASK_NO_TASK = 1024;
public const int ERR_TASK_NO_FINISH = 1025;
public const int ERR_TASK_HAS_REWARD = 1026;
public const int LABEL_CAMPAIGN_EVERY_USEENERGY = 1225;
public const int LABEL_CHAT_ANNUNCIATE_CONTENT_INPUT = 1226;
public const int ERR_HERO_LEVELUP_EXP_OVERFLOW_CONTENT = 1227;
public const int ERR_HERO_LEVELUP_EXP_OVERFLOW_TITLE = 1228;
/// <summary>
/// BUILDINGCONSTRUCT_COLOR_YELLOW (1230) shares a name fragment with COLOR_YELLOW (900) but is a
/// separate value.
/// </summary>
public const int BUILDINGCONSTRUCT_COLOR_YELLOW = 1230;
/// <summary>
/// The constants from ERR_ELEMENT_HERO_GOOUT_LIMIT to ERR_REQUEST_SERVER_LIST_FAILED run 1027–1033,
/// continuing the low run after 1026.
/// </summary>
public const int ERR_ELEMENT_HERO_GOOUT_LIMIT = 1027;
public const int VIP_HAS_BOUGHT = 1028;
public const int VIP_BUY = 1029;
public const int ERR_USEITEM_ENERGY_MAX = 1030;
public const int WARHALL_OUT_CASTLE_SUCCESS = 1031;
public const int LOGIN_SERVER_AREA = 1032;
public const int ERR_REQUEST_SERVER_LIST_FAILED = 1033;
/// <summary>
/// The shop and recharge values use 1035 and 1038–1040.
/// </summary>
public const int SHOP_NOT_ENOUGH_DIAMOND_CONTENT = 1035;
public const int LABEL_COMMON_RECHARGE = 1038;
public const int SHOP_BUY_SUCCESS_TITLE = 1039;
public const int SHOP_BUY_SUCCESS_INFO = 1040;
/// <summary>
/// The arena group uses 1041–1045, 1047, 1049–1057 and 1059–1071 in declaration order.
/// </summary>
public const int ARENA_NO_BEST_HERO = 1041;
public const int ERR_ARENA_COIN_NOENOUGH = 1042;
public const int ERR_ARENA_ITEM_NOEXIST = 1043;
public const int ERR_ARENA_ITEM_OUT_OF_DATE = 1044;
public const int ERR_ARENA_ITEM_BE_BOUGHTED = 1045;
public const int ARENA_CHALLENGE_CDING = 1047;
public const int ARENA_RANK_REWARD_SESSION = 1049;
public const int AREN_CHALLENGE_RANK_CURRENT = 1050;
public const int ERR_ARENA_CREATE_CHALLENGE_FAIL = 1051;
public const int ERR_ARENA_CHALLENGE_BUY_TIMES_NOENOUGH = 1052;
public const int ERR_ARENA_CHALLENGE_BUY_SUCCESS = 1053;
public const int ERR_ARENA_CHALLENGE_BUY_FAIL = 1054;
public const int ERR_ARENA_CHALLENGE_TIMES_NOENOUGH = 1055;
public const int ERR_ARENA_CHALLENGE_IN_CDTIME = 1056;
public const int ERR_ARENA_CLEAR_CD_SUCCESS = 1057;
/// <summary>
/// Arena dialogs come as title/content/button triples: RESET 1059–1061, the AREBA_ buy-time triple
/// 1062–1064, and FORCE_CHALLENGE 1069–1071.
/// </summary>
public const int ARENA_RESET_TITLE = 1059;
public const int ARENA_RESET_CONTENT = 1060;
public const int ARENA_RESET_BTN = 1061;
public const int AREBA_BUY_TIME_TITLE = 1062;
public const int AREBA_BUY_TIME_CONTENT = 1063;
public const int AREBA_BUY_TIME_BTN = 1064;
public const int ERR_ARENA_RIVAL_NOEXIST = 1065;
public const int ERR_ARENA_RIVAL_RANK_CHANGED = 1066;
public const int ERR_ARENA_SELF_BE_ATTACKING = 1067;
public const int ERR_ARENA_RIVAL_BE_ATTACKING = 1068;
public const int ARENA_FORCE_CHALLENGE_TITLE = 1069;
public const int ARENA_FORCE_CHALLENGE_CONTENT = 1070;
public const int ARENA_FORCE_CHALLENGE_CONFIRM_BTN = 1071;
/// <summary>
/// The daily task values use 1073–1075 and 1077–1081.
/// </summary>
public const int DAILYTASK_DEGREE_POINT = 1073;
public const int DAILYTASK_RESET_TIME = 1074;
public const int DAILYTASK_PROCESS = 1075;
public const int ERR_DAILY_TASK_REWARD_DATA_ERROR = 1077;
public const int ERR_DAILY_TASK_REWARD_LACK_DEGREE = 1078;
public const int DAILYTASK_NEXT_REWARD_TIP = 1079;
public const int ERR_DAILY_TASK_REWARD_HAS_GET = 1080;
public const int DAILYTASK_NEXT_REWARD_TIP_FULL = 1081;
/// <summary>
/// The seven-day labels use 1082, 1083 and 1085.
/// </summary>
public const int SEVEN_DAY_DAY_INDEX = 1082;
public const int SEVEN_DAY_TIME = 1083;
public const int SEVEN_DAY_NO_ITEM = 1085;
public const int ARENA_NO_REWARD = 1086;
/// <summary>
/// The arena report time units day, hour and minutes take 1087–1089 in that order.
/// </summary>
public const int ARENA_REPORT_DAY = 1087;
public const int ARENA_REPORT_HOUR = 1088;
public const int ARENA_REPORT_MINITES = 1089;
/// <summary>
/// Fort messages run 1090–1095. The miracle ENTER and LEAVE values are the fort ones plus 6: 1092 +
/// 6 = 1098 and 1093 + 6 = 1099. GET and LOST break that stride at 1400 and 1401, not 1100 and
/// 1101.
/// </summary>
public const int ELEMENT_MESSAGE_TYPE_FORT_FIGHT_WIN = 1090;
public const int ELEMENT_MESSAGE_TYPE_FORT_FIGHT_FAIL = 1091;
public const int ELEMENT_MESSAGE_TYPE_FORT_ENTER = 1092;
public const int ELEMENT_MESSAGE_TYPE_FORT_LEAVE = 1093;
public const int ELEMENT_MESSAGE_TYPE_FORT_GET = 1094;
public const int ELEMENT_MESSAGE_TYPE_FORT_LOST = 1095;
public const int ELEMENT_MESSAGE_TYPE_MIRACLE_FIGHT_WIN = 1096;
public const int ELEMENT_MESSAGE_TYPE_MIRACLE_ENTER = 1098;
public const int ELEMENT_MESSAGE_TYPE_MIRACLE_LEAVE = 1099;
public const int ELEMENT_MESSAGE_TYPE_MIRACLE_GET = 1400;
public const int ELEMENT_MESSAGE_TYPE_MIRACLE_LOST = 1401;
/// <summary>
/// The seven-day reward success is 1402, and the daily reward title labels follow at 1406 and 1407.
/// </summary>
public const int ERR_SEVEN_TASK_GET_REWARD_SUCCESS = 1402;
public const int DAILY_REWARD_TITLE_SEE = 1406;
public const int DAILY_REWARD_TITLE_GET = 1407;
public const int BATTLE_OUT_OF_ATTACK_AREA = 1408;
public const int PVP_TIME_TITLE = 1409;
/// <summary>
/// FEATURES_FANJI (1410) is declared outside the contiguous FEATURES_ run of 960–1010.
/// </summary>
public const int FEATURES_FANJI = 1410;
public const int MISSION_MAX = 1411;
public const int OTHER_DEFENCE_UP = 1412;
public const int OTHER_DEFENCE_DOWN = 1413;
/// <summary>
/// The tavern buy labels drop back to 1231 and 1232, separate from TAVERN_BUTTON_BUY_HERO (620) and
/// TAVERN_BUTTON_BUY_TOKEN (621).
/// </summary>
public const int LABEL_TAVERN_BUY_HERO = 1231;
public const int LABEL_TAVERN_BUY_TOKEN = 1232;
public const int LABEL_CHATANNUNCIATE_NULL_TIP = 1234;
public const int LABEL_HEROPHASE_UPGRAGE_LEVELREQUIRE = 1235;
public const int ERR_STRONG_TREASURE_UNCOLLECTION = 1236;
public const int LABEL_STRONG_GET_TREASURE_LIST = 1237;
public const int LABEL_COLLECTION_MINE_TITLE = 1238;
public const int ERR_MINE_SPEED_CAN_NOT_BE_USED = 1239;
public const int LABEL_COMMON_GETREWARD_TITLE = 1240;
public const int LABEL_COMMON_GETREWARD_CONTENT = 1241;
public const int ERR_BATTLE_CAN_NOT_OWN_SIDE = 1242;
/// <summary>
/// The labels from here to LABEL_EVENTBTN_CANCEL_SELECTED run 1243–1253 without a gap.
/// </summary>
public const int LABEL_COMMON_GARRISON_TIPS = 1243;
public const int LABEL_ONCLICK_ATTACK_AND_OCCUPY = 1244;
public const int LABEL_ONCLICK_GARRISON = 1245;
public const int ERR_ELEMENT_ENTER_SUC = 1246;
public const int LABEL_TACTICS_SAVE_FORMATION_CONTENT = 1247;
public const int LABEL_TACTICS_SAVE_FORMATION_TITLE = 1248;
public const int LABEL_TACTICS_SAVE_FORMATION = 1249;
public const int LABEL_TACTICS_CANCEL_SAVE_FORMATION = 1250;
public const int LABEL_EVENTBTN_ATTACK_AND_OCCUPY = 1251;
public const int ERR_ALLIANCEMEMBER_CANCEL_REMOVE_TIP = 1252;
public const int LABEL_EVENTBTN_CANCEL_SELECTED = 1253;

/// <summary>
/// These labels use 1254, 1255 and 1257–1261, leaving 1256 out.
/// </summary>
public const int LABEL_HEROLEVELUP_DESCRIBE = 1254;       //描述
public const int LABEL_MINE_OCCUPY = 1255;       //矿藏描述占领
public const int LABEL_BATTLE_ACTORTIPS_1 = 1257;       //胜利描述
public const int LABEL_BATTLE_ACTORTIPS_2 = 1258;      //失败描述
public const int LABEL_SELECT_HERO_TIPS_1 = 1259;          //队伍兵种不足
public const int LABEL_UPGRADE_NO_SKILL_TIPS = 1260;          //无技能升级描述
public const int LABEL_WARHALL_HERO_TIPS = 1261;		 //统御加成英雄光

/// <summary>
/// The *_INFORMATION labels run 1262–1267 in the order mithril, crystal, iron, stone, wood, coin,
/// the same order as the *_DESCRIPTION constants at 1105–1110.
/// </summary>
public const int LABEL_MITHRIL_INFORMATION = 1262;
public const int LABEL_CRYSTAL_INFORMATION = 1263;
public const int LABEL_IRON_INFORMATION = 1264;
public const int LABEL_STONE_INFORMATION = 1265;
public const int LABEL_WOOD_INFORMATION = 1266;
public const int LABEL_COIN_INFORMATION = 1267;
public const int LABEL_ALLIANCE_TECHNOLOGY_INFO = 1268;

/// <summary>
/// COMMON_POSITION_INFO_1 is 1269 and is separate from COMMON_POSITION_INFO at 927.
/// </summary>
public const int COMMON_POSITION_INFO_1 = 1269;///< return position info

//重新连接相关文本
public const int LABEL_RECONNECTION_TITLE = 1270;
public const int LABEL_RECONNECTION_CONTENT = 1271;
public const int LABEL_AGAIN_LOGIN = 1272;
public const int LABEL_RECONNECTION = 1273;

public const int ERR_CHANGE_SIGNATURE_SUCCESS = 1274;    // 修改签名成功
public const int ERR_MIRACLE_NOATTACK_ENEMY = 1275;        // 还未到达敌人摧毁
public const int LABEL_ALLIANCE_SHOP_INFO = 1276;        // 联盟商店完成

public const int LABEL_GETTOKEN_INFO = 1277;        // 从医院征召获得碎片
public const int LABEL_GETCRYSTAL_INFO = 1278;        // 征招英雄转化碎片

/// <summary>
/// The hospital tip INFO entries are 1279 (troop) and 1280 (hero), and each TITLE is 2 higher: 1281
/// and 1282.
/// </summary>
public const int LABEL_HOSPITAL_TIP_INFO_TROOP = 1279;          ///<是否直接保底治疗（损失士兵） 
public const int LABEL_HOSPITAL_TIP_INFO_HERO = 1280;          ///<是否回城治愈该英雄（损失所有士兵
public const int LABEL_HOSPITAL_TIP_TITLE_TROOP = 1281;          ///<损失士兵治愈？ 
public const int LABEL_HOSPITAL_TIP_TITLE_HERO = 1282;          ///<损失英雄士兵治愈？ 
public const int LABEL_SEVENDAYS_UNOPEN = 1283;  				//少侠，努力升级吧，3倍时间后开启
public const int LABRL_CHAOS_TITLE = 1284;          ///<混乱任务提示文本
public const int LABRL_CHAOS_INFO = 1285;          ///<混乱任务提示文本
public const int LABEL_CITYWALL_INVITE_NOALLIANCE = 1286;          ///城墙未加入联盟

public const int LABEL_TAVERNBUYHEROTOKEN_INFO = 1287;			//酒馆总文本描述

public const int LABEL_TAVERNMAIN_INFO = 1288;			//英雄主界面文本

public const int LABEL_ALLIANCEDONATE_NOEFFECT = 1289;	///联盟捐赠无法与补给船同时使用
public const int LABEL_STRONGHOLD_INFO_UNARENARANK = 1290;	///未进入前300，无法查看驻守
public const int LABEL_SEVENDAYS_INFO = 1291;	///七日目标
public const int LABEL_LOADING_TIPS = 1292; //回到自己的主城，收回出征的士兵
public const int LABEL_MAIN_FAVORITES_TITLE = 1293; //我的地点
public const int LABEL_MAIN_FAVORITES_DESCRIBE = 1294; //请输出你的地点坐标

/// <summary>
/// The quick out-city labels take 1295–1299 in the order describe, no-hero tips, title, success,
/// affirm.
/// </summary>
public const int LABEL_QUICKOUTCITY_DESCRIBE = 1295; ///可消耗%d%s直接让英雄从主堡出城。
public const int LABEL_QUICKOUTCITY_NOHERO_TIPS = 1296; ///对不起，您的空闲英雄不足，请在军营中征召或直接购买英雄
public const int LABEL_QUICKOUTCITY_TITLE = 1297; ///英雄直接出城
public const int ERR_QUICKOUTCITY_SUCCESS_TIP = 1298; ///英雄直接出城成功
public const int LABEL_QUICKOUTCITY_AFFIRM_INFO = 1299; ///确认使用%d钻石让%d名英雄从主堡直接出城？
public const int LABEL_DAILY_INFO = 1300; ///每日领取奖励
/// <summary>
/// This stretch uses 1301–1306, 1308 and 1309, then jumps to 1316, 1318–1321.
/// </summary>
public const int ERR_CASTLE_PROTECTTIME_UNATTACK = 1301;
public const int LABEL_CASTLE_IN_PROTECTTIME_ATTACK_TIPS = 1302; //人家在保护期不能攻击
public const int LABEL_FAVORITES_POS_X = 1303; //地图x坐标
public const int LABEL_FAVORITES_POS_Y = 1304; //地图Y坐标
public const int ERR_HERO_GOCASTLE_TIPS = 1305; //回城
public const int ERR_FAVORITE_ADD_SUC = 1306;
public const int ERR_FAVORITE_COUNT_LIMIT = 1308;
public const int ERR_FAVORITE_NOT_EXIST = 1309; //删除收藏位置，不存在
public const int COMMON_FORMAT_PERCENTAGE = 1316; //百分比显示格式
public const int LABEL_RECHARGE_DES_GIVE = 1318;						///<赠送钻石数量
public const int LABEL_RECHARGE_DES_DIAMONDNUM = 1319;						///<购买钻石数量
public const int COMMON_FORMAT_RMB = 1320; //人民币显示格式
public const int COLOR_ORANGE_1 = 1321;													//橙色

public const int ERR_FAVORITES_HERO_NO= 1322;			//没有英雄

//月卡
public const int ERR_MONTH_RENEW_ERROR= 1325;	//	月卡已使用无法续费 	
public const int ERR_MONTH_GET_REWARD_SUCCESS= 1326;		//	领取月卡成功	
public const int ERR_MONTH_REWARD_STATE_ERROR= 1327;	//	月卡领取状态错误	
public const int LABEL_MONTHCARD_DAY_TIME = 1328;		//距离%H%时	
public const int LABEL_MONTHCARD_REWARD_TITLE = 1329;		//领取奖励
public const int ERROR_STAGE_USE_SKILL_NOTARGET = 1330;     ///使用技能无目标
public const int STAGE_USESKILL_HP_TIPS = 1331;     ///回满血
public const int LABEL_FAVORITES_GOTO_POSITION = 1332;  ///定位
public const int LABEL_BUY_MONTHCARD_TITLE = 1333;		//购买月卡标题
public const int LABEL_BUY_MONTHCARD_INFO = 1334;		//花费 立即领取首日礼包，再领取30天的奖励
public const int LABEL_BUY_BUILDQUEUE_TITLE = 1335;		//无空闲队列是否购买建造
public const int LABEL_HERO_OCCUPATION_WARLOCK = 1336;              //术士-术士，12
public const int LABEL_CAMPAIGNHERO_TIP_TITLE = 1337;///上阵英雄
public const int LABEL_CAMPAIGNHERO_TIP_INFO = 1338;///下次上阵要注意策略
public const int ERROR_HOSPITAL_TROOP_REJION = 1339;///超过医院上限后再接受少量部队
/// <summary>
/// The three currency-unit labels take 1340–1342 in ascending unit order.
/// </summary>
public const int LABEL_RMB_UNIT_1 = 1340; //人民币1万
public const int LABEL_RMB_UNIT_2 = 1341; //人民币1亿
public const int LABEL_RMB_UNIT_3 = 1342; //人民币1万亿
public const int LABEL_SET_DESCRIBE = 1343;
public const int LABEL_SET_OFF = 1345;
public const int LABEL_ITEM_OWN_NUM = 1346; //拥有道具数量N
public const int LABEL_SUMMON_HERO = 1347; 		//召唤英雄
/// <summary>
/// The activation code errors run 1349–1354.
/// </summary>
public const int ERR_ACTIVATION_CODE_ERR = 1349;		// 	激活码错误	
public const int ERR_ACTIVATION_CODE_USED = 1350;		// 	激活码已经被使用	
public const int ERR_ACTIVATION_CODE_BAN = 1351;		// 	激活码被禁用	
public const int ERR_ACTIVATION_CODE_LIMIT = 1352;		// 	激活码已达到使用上限	
public const int ERR_ACTIVATION_CODE_NULL = 1353;		// 	激活码为空	
public const int ERR_ACTIVATION_CODE_LIMIT_COUNT = 1354;		// 	激活码次数已经耗尽	
public const int LABEL_BARRACK_UNOPEN_TIPS = 1355;	///资源采集有资源时开启兵营队列	
public const int LABEL_MIRACLE_UNOPEN = 1356;		///荣耀奇迹未开启	
public const int LABEL_MIRACLE_FIGHTING = 1357;	///荣耀奇迹争夺中	
public const int LABEL_MIRACLE_FIGHTING_ALLIANCE = 1358;	///未联盟在荣耀奇迹中无法使用	
public const int ERR_FAVORITE_SAME= 1359;	///此位置已收藏禁止重复收藏	
public const int LABEL_CDKEY_GETREWARD_TITLE = 1360;	///兑换码标题
public const int LABEL_CASTLE_MINE_ACCELERATE = 1361;         ///矿藏加速
public const int LABEL_BUILDING_LEVEL_MAX = 1362;
public const int LABEL_MIRACLE_ENDFIGHT_ALLIANCE = 1363;	///开启联盟竞标	
public const int LABEL_MIRACLE_ENDFIGHT = 1364;	///开启荣耀奇迹占领	
public const int ERROR_INVITE_MULTI = 1365;	///邀请玩家已给他人发出邀请，不能重复发送	
public const int LABEL_GAME_SETMUSIC_TIP = 1366;	///大厅设置背景音乐按钮提示	
public const int LABEL_BUILDLEVEL_MAX_TIP = 1367;	///建筑等级达到上限提示文字	
public const int LABEL_CHANGEHEAD_HERO_TIPS = 1368; //未拥有的英雄		
public const int LABEL_CHANGEHEAD_TROOP_TIPS = 1369; //未达到解锁的兵种
public const int ERR_RENAME_ICON_NAME_ERROR = 1370; //替换的icon没有正确配置	
public const int ERR_RENAME_ICON_SUCCEED = 1371; //操作成功	
public const int LABEL_COMMON_BTN_GET = 1372;	///领取	
public const int LABEL_VIDEO_PLAY = 1373; //播放视频	
public const int LABEL_CIDEO_PAUSE = 1374; //暂停视频	
public const int LABRL_GAMESET_BUILDNAME_SHOW = 1375; //显示建筑名	
public const int LABRL_GAMESET_BUILDNAME_UNSHOW = 1376;
public const int LABEL_MISSIONINFO_TIPS1 = 1377; //副本胜利文本	
public const int LABEL_MISSIONINFO_TIPS2 = 1378; //副本失败文本	
public const int LABEL_COMMON_VALUE_6 = 1379; //审核文本	
public const int LABEL_CASTLE_UPGRADE_TIP = 1380; //主城升级提示
public const int LABEL_CASTLE_UPGRADE_TIP_CANBUILD = 1381;
public const int LABEL_CASTLE_UPGRADE_TIP_BUILDLV = 1382; //建筑等级不足
public const int LABEL_CASTLE_UPGRADE_TIP_HEROLV = 1383; //首领等级不足
public const int LABEL_CASTLE_UPGRADE_TIP_OUTHERONUM = 1384; //不足
public const int LABEL_CASTLE_UPGRADE_TIP_MINENUM = 1385;
public const int LABEL_CASTLE_UPGRADE_TIP_CHAPTER = 1386;
public const int LABEL_CASTLE_UPGRADE_TIP_NUM = 1387; //1/4相关显示已开发否
public const int ELEMENT_MESSAGE_TYPE_MIRACLE_LEAVE1 = 1388;  //因达到时间上限和主堡离开半径%d米的最大驻守时间而返回	
public const int LABEL_DOWNLOAD_DOWN_TIPS = 1389;       //正在下载中...	
public const int LABEL_DOWNLOAD_UNZIP_TIPS = 1390;		//数据下载完成，正在解压	
public const int LABEL_VERSION_NUMBER = 1391;       //游戏当前客户端版本				

public const int LABEL_ALLIANCE_UNMAINIFESTO = 1392;

public const int LABEL_COMMON_VALUE_7 = 1393; //3.7.0使用
/// <summary>
/// LABEL_BATTLE_ACTORTIPS_3 and _4 jump to 1600 and 1601, away from ACTORTIPS_1 and _2 at 1257 and
/// 1258.
/// </summary>
public const int LABEL_BATTLE_ACTORTIPS_3 = 1600;       //3.9.0使用
public const int LABEL_BATTLE_ACTORTIPS_4 = 1601;       //3.9.0使用
public const int ERR_DOMINION_HAS_COLLECTED2 = 1602;
public const int LABEL_ALLIANCERANKUI_INFO = 1603;       //3.9.0使用
public const int NOTIFICATION_MINE = 1604;
public const int MAIL_BATTLE_TROOP_DIE = 1605;
public const int MAIL_BATTLE_HERO_DIE = 1606;
public const int MAIL_SEND_STOP_WORDS = 1607;
/// <summary>
/// The demise codes use 1608, 1609 and 1619, and the demise alliance messages take 1621–1623.
/// </summary>
public const int ERR_DEMISE_SUCCESS = 1608;
public const int ERR_DEMISE_STATE_ERROR = 1609;
public const int CLEAR_ALLIANCE_TECH_CD_TITLE = 1610;
public const int CLEAR_ALLIANCE_TECH_CD_CONTENT = 1611;
public const int ERR_CLEAR_CONTRIBUTE_CD_SU = 1612;
public const int ERR_NOT_ENOUGH_DIAMOND = 1613;
public const int ERR_POSTION_NAME_SU = 1614;
public const int ERR_POSTION_NAME_LEN_ERROR = 1615;
public const int TRANSFER_ALLIANCE_CONTENT = 1616;
public const int TRANSFER_ALLIANCE_CONFIRM = 1617;
public const int TRANSFER_ALLIANCE_TITLE = 1618;
public const int ERR_DEMISE_CANCEL_SUCCESS = 1619;
public const int WORLD_MAP_CLICK_OUT = 1620;
public const int ALLIANCE_MESSAGE_DEMISE_BEGIN = 1621;
public const int ALLIANCE_MESSAGE_DEMISE_CANCEL = 1622;
public const int ALLIANCE_MESSAGE_DEMISE_END = 1623;
/// <summary>
/// The grab codes take 1624–1627. The grab dialog and messages continue through 1633.
/// </summary>
public const int ERR_GRAB_TIME_UNENOUGH = 1624;
public const int ERR_GRAB_STATE_ERROR = 1625;
public const int ERR_GRAB_SUCCESS = 1626;
public const int ERR_GRAB_DATA_ERROR = 1627;
public const int ALLIANCE_GRAB_TITLE = 1628;
public const int ALLIANCE_GRAB_CONTENT = 1629;
public const int ALLIANCE_GRAB_CONFIRM = 1630;
public const int ALLIANCE_MESSAGE_GRAB_BEGIN = 1631;
public const int ALLIANCE_MESSAGE_GRAB_CANCEL = 1632;
public const int ALLIANCE_MESSAGE_GRAB_END = 1633;
/// <summary>
/// The hero item codes use 1635, 1636 and 1639–1643.
/// </summary>
public const int ERR_HERO_ITEM_SUCCESS = 1635;
public const int ERR_HERO_ITEM_ITEM_UNENOUGH = 1636;
public const int ERR_HERO_ITEM_CONDITION_LIMIT = 1639;
public const int ERR_HERO_ITEM_IN_CD = 1640;
public const int ERR_HERO_ITEM_CANCEL_SUCCESS = 1641;
public const int ERR_HERO_ITEM_NO_CANCELBALE = 1642;
public const int ERR_HERO_ITEM_BREAK = 1643;
public const int HERO_IS_BACK_HOME = 1644;
public const int USE_ITEM_BUTTON_LABEL = 1645;
public const int ERR_USE_ITEM_MP_MAX = 1646;
public const int ERR_USE_ITEM_BACK_HOME_CD = 1647;
public const int MOVEMENT_ITEM_LIMIT_TIPS1 = 1648;
public const int MOVEMENT_ITEM_LIMIT_TIPS2 = 1649;
public const int MOVEMENT_ITEM_LIMIT_TITLE = 1650;
public const int VIP_LEVEL_UP_BUTTON_CONFIRM = 1651;
public const int ERR_USE_ITEM_MOVEMENT_MAX = 1652;
public const int MAIL_ALLIANCE_POST_UP_TITLE = 1653;
public const int ERR_HERO_ITEM_MOVEMENT_LIMIT = 1654;
public const int HERO_WARRING_COLLECK = 1655;
public const int HERO_WARRING_ATTACK = 1656;
public const int HERO_WARRING_ATTACK_MINE = 1657;
public const int HERO_WARRING_EXCHANGE_TROOP = 1658;
public const int HERO_WARRING_TITLE_NO_TARGET = 1660;
public const int HERO_WARRING_TITLE_MOVEMENTDONE = 1661;
public const int HERO_WARRING_CONTENT_MOVEMENTDONE = 1662;
public const int ERR_MAIL_STAR_LIMIT = 1663;
/// <summary>
/// The eight battle effect labels run 1414–1421, from IMMUNITY to DIZZY.
/// </summary>
public const int BATTLE_EFFECT_IMMUNITY = 1414;
public const int BATTLE_EFFECT_IMMOBILIZED = 1415;
public const int BATTLE_EFFECT_DEFENCE = 1416;
public const int BATTLE_EFFECT_POISION = 1417;
public const int BATTLE_EFFECT_FIRE = 1418;
public const int BATTLE_EFFECT_STIFF = 1419;
public const int BATTLE_EFFECT_SLEEP = 1420;
public const int BATTLE_EFFECT_DIZZY = 1421;
/// <summary>
/// The world search labels take 1422–1426. The hero-dead title and content follow at 1428 and 1429.
/// </summary>
public const int WORLD_SEARCH_MONSTER_LEVEL_REQUIRED = 1422;
public const int WORLD_SEARCH_WITCH_WORDS = 1423;
public const int WORLD_SEARCH_NO_HERO_SELECTED = 1424;
public const int WORLD_SEARCH_TO_FAST = 1425;
public const int WORLD_SEARCH_NO_RESULT = 1426;
public const int MAIN_ATTACK_MONSTER_HERO_DEAD_TITLE = 1428;
public const int MAIN_ATTACK_MONSTER_HERO_DEAD_CONTENT = 1429;
/// <summary>
/// The six battle-failure hints run 1430–1435.
/// </summary>
public const int BATTLE_RESULT_FAILED_HERO_UPGRADE = 1430;
public const int BATTLE_RESULT_FAILED_ADD_SKILL = 1431;
public const int BATTLE_RESULT_FAILED_HERO_PHASE = 1432;
public const int BATTLE_RESULT_FAILED_ACADEMY = 1433;
public const int BATTLE_RESULT_FAILED_ADD_TROOP = 1434;
public const int BATTLE_RESULT_FAILED_BEST_HERO = 1435;
public const int MAIN_UNION_CASTLE_DEFENCE = 1436;
public const int ERR_CITYWALL_ASSISTANCE_SU = 1437;
public const int ERR_ELEMENT_DIS_ASSISTANCE_SU = 1439;
public const int CITYWALL_ALLAINCE_PLAYER = 1440;
public const int ERR_ELEMENT_MONSTER_LV_LIMIT = 1441;
public const int ARENA_DEFENSE_HERO_TITLE = 1443;
public const int ERR_ARENA_SET_DEFENSE_SUCCESS = 1444;
public const int ARENA_SELECT_HERO_FIGHT = 1446;
public const int ARENA_DEFENSE_HERO_SAVE = 1447;
public const int BATTLE_PVE_MONSTER_WIN = 1448;
public const int BATTLE_PVE_MONSTER_LOSE = 1449;
public const int BATTLE_PVE_MONSTER_EXIT = 1450;
public const int CHAT_BATTLE_INFO = 1451;
public const int GET_VIDEO_FAIL = 1452;
public const int OUT_OF_DATE_VIDEO = 1453;
public const int PVP_FIGHT_HERO_FALSE = 1454;
public const int ERR_SHARED_MAIL_NO_EXIST = 1455;
public const int CHAT_LINK_SHARED_BATTLE_MAIL = 1456;
public const int CHAT_LINK_SHARED_SPY_MAIL = 1457;
public const int ALLIANCE_DETILE_ID_LABEL = 1458;
public const int ERR_SHARED_MAIL_SUCCEED = 1459;
public const int ERR_SHARED_MAIL_NO_ALLIANCE = 1460;
public const int SHARE_MAIL_TITLE = 1461;
public const int SHARE_MAIL_CONTENT = 1462;
public const int SHARE_MAIL_WORLD_BUTTON = 1463;
public const int SHARE_MAIL_ALLIANCE_BUTTON = 1464;
public const int ERR_ELEMENT_NOT_IN_ALLIANCE = 1465;
public const int CHAT_LINK_SHARED_SPY_PLAYER_MAIL = 1466;
public const int CHAT_LINK_SHARED_SPY_HERO_MAIL = 1467;
public const int CHAT_LINK_SHARED_SPY_MINE_MAIL = 1468;
public const int CHAT_LINK_SHARED_SPY_FORT_MAIL = 1469;
public const int CHAT_LINK_SHARED_SPY_MIRACLE_MAIL = 1470;
public const int CHAT_LINK_SHARED_BESPY_MAIL = 1471;
public const int CHAT_LINK_SHARED_PLAYER_BESPY_MAIL = 1472;
public const int CHAT_LINK_SHARED_HERO_BESPY_MAIL = 1473;
public const int MAIL_SPY_UNPROTECTED_RESOURCE_LABEL = 1474;
public const int SELECT_HERO_UPGRADE_TIPS_LABEL = 1475;
public const int PAYMENT_TYPE_LONG_YUAN = 1476;
public const int PAYMENT_CURRENCY_TYPE_YUAN = 1477;
public const int PAYMENT_SUCCESS = 1478;
public const int PAYMENT_FAILED = 1479;
public const int ERR_RECHARGE_GEN_ORDER_ERR = 1480;
public const int ERR_RECHARGE_DATA_ERR = 1481;
/// <summary>
/// The broadcast system labels follow 2799 + n for n from 1 to 4.
/// </summary>
public const int CHAT_BROADCAST_SYSTEM_LABEL1 = 2800;
public const int CHAT_BROADCAST_SYSTEM_LABEL2 = 2801;
public const int CHAT_BROADCAST_SYSTEM_LABEL3 = 2802;
public const int CHAT_BROADCAST_SYSTEM_LABEL4 = 2803;
/// <summary>
/// The troop-death mail title is 2970. Its tips, response, number and content use 1491–1494, and
/// MAIL_TROOP_DIE_TIPS_TITLE is separate at 1508.
/// </summary>
public const int MAIL_TROOP_DIE_TIPS = 1491;
public const int MAIL_TROOP_DIE_BATTLERESP = 1492;
public const int MAIL_TROOP_DIE_TITLE = 2970;
public const int MAIL_TROOP_DIE_NUM = 1493;
public const int MAIL_TROOP_DIE_CONTENT = 1494;
public const int ADD_TROOP_ERR_HERO_OUTCASTLE = 1495;
public const int CHAT_SYSTEM_NAME = 1496;
public const int ELEMENT_NAME_MINE = 1497;
public const int MONTH_CARD_LABEL = 1506;
public const int ERR_RECHARGE_LIMIT = 1507;
public const int MAIL_TROOP_DIE_TIPS_TITLE = 1508;
public const int SHARE_REWARD_TITLE = 1509;
public const int FBSHARE_BATTLE_MAIL_TITLE = 1510;
public const int FBSHARE_BATTLE_MAIL_CONTENT = 1511;
public const int FBSHARE_GET_HERO_TITLE = 1512;
public const int FBSHARE_GET_HERO_CONTENT = 1513;
public const int FB_INVITE_CONTENT = 1514;
public const int MAIL_ATT_NO_COLLECTED = 1515;
public const int MAIL_ATT_COLLECTED = 1516;
public const int MAIL_GET_ATTA_SUCCEED = 1517;
public const int MAIL_GET_ATTA_NOT_EXISTS = 1518;
public const int MAIL_GET_ATTA_NO_ATTA = 1519;
public const int MAIL_GET_ATTA_GETED = 1520;
public const int MAIL_GET_ATTA_BAG_FULL = 1521;
public const int ERR_MAKR_ALL_READ_SUC = 1522;
public const int ERR_FAILED = 1523;
public const int PVP_FIGHT_CASTLE_WIN = 1524;
public const int PVP_FIGHT_CASTLE_LOSE = 1525;
public const int COLOR_BLUE = 1526;
/// <summary>
/// The four resource-format labels are consecutive from 1527 in the order K, M, B, T. Any code that
/// adds a magnitude step to LABEL_RES_FORMAT_K relies on that order.
/// </summary>
public const int LABEL_RES_FORMAT_K = 1527;
public const int LABEL_RES_FORMAT_M = 1528;
public const int LABEL_RES_FORMAT_B = 1529;
public const int LABEL_RES_FORMAT_T = 1530;
public const int FORCE_UPDATE_MESSAGE_TITLE = 1531;
public const int FORCE_UPDATE_MESSAGE_CONTENT = 1532;
public const int FORCE_UPDATE_MESSAGE_BTN = 1533;
/// <summary>
/// The activity labels run 1534–1545.
/// </summary>
public const int ACTIVITY_SIGNIN_TITLE = 1534;
public const int ACTIVITY_FIGHT_POWER_TITLE = 1535;
public const int ACTIVITY_TIME_LABEL = 1536;
public const int ACTIVITY_FIGHT_POWER_REWARD_TITLE = 1537;
public const int ACTIVITY_REWARD_TIME = 1538;
public const int ACTIVITY_REWARD_FINISH_TIME = 1539;
public const int ACTIVITY_REWARD_COLLECTED = 1540;
public const int ACTIVITY_ALLIANCE_MEMBER_REWARD_TITLE = 1541;
public const int ACTIVITY_ATTACK_FORT_REWARD_TITLE = 1542;
public const int ACTIVITY_ATTACK_FORT_TITLE = 1543;
public const int ACTIVITY_ALLIANCE_MEMBER_TITLE = 1544;
public const int ERR_ACTIVITY_STATE_ERR = 1545;
/// <summary>
/// MAIL_GET_ATTA_TO_REMOVE is 1800, outside the 1515–1521 attachment group.
/// </summary>
public const int MAIL_GET_ATTA_TO_REMOVE = 1800;
/// <summary>
/// The periodic activity labels take 1546–1552, then continue at 1554–1557 around other entries.
/// </summary>
public const int PERIODIC_ACT_SELF_SCORE = 1546;
public const int PERIODIC_ACT_STAGE_TITLE = 1547;
public const int PERIODIC_ACT_STAGE_STATE = 1548;
public const int PERIODIC_ACT_STAGE_STATE_SUC = 1549;
public const int PERIODIC_ACT_END_TIME = 1550;
public const int PERIODIC_ACT_CONDITION_SCORE = 1551;
public const int PERIODIC_ACT_REWARD_RANK_LABEL = 1552;
public const int ACTIVITY_FIGHT_POWER_BOTTOM_TITLE = 1553;
public const int ALLIANCE_RESEARCH_SUCCESS = 1801;
public const int ACTIVITY_TIME_FORMAT_LABEL = 1554;
public const int MAIL_PERIODIC_REWARD_TITLE = 1555;
public const int MAIL_PERIODIC_RANK_REWARD_TITLE = 1556;
public const int PERIODIC_ACT_SELF_RANK_OUT = 1557;
/// <summary>
/// The periodic reward mail titles are low (1555, 1556) while the contents are high (2961, 2962),
/// the reverse of the declare-war mails.
/// </summary>
public const int MAIL_PERIODIC_REWARD_CONTENT = 2961;
public const int MAIL_PERIODIC_RANK_REWARD_CONTENT = 2962;
public const int ALLIANCE_LOADING_FAILED = 1802;
public const int ACTIVITY_NUM_COLOR = 1558;
public const int ACTIVITY_RECHARGE_TITLE = 1559;
public const int ACTIVITY_UNFINISHED = 1560;
public const int ACTIVITY_DIAMOND_TITLE = 1561;
public const int ACTIVITY_FUND_TITLE = 1562;
public const int TURN_OUTTIME_TIPS = 1563;
public const int ALLIANCE_DISSOLVE = 1564;
public const int ALLIANCE_CAN_NOT_DISSOLVE_TIPS = 1565;
public const int ALLIANCE_DISSOLVE_TIPS = 1566;
public const int ALLIANCE_QUIT = 1567;
public const int ERROR_DISMISS_SUC = 1568;
public const int ERR_DISTANCE_TO_LONG_BACKHOME = 1569;
public const int OBTAIN_SERVERLIST_ERROR = 1570;
public const int ERR_ELEMENT_HERO_IN_BATTLE = 1571;
/// <summary>
/// The chat translate pair takes 1803 and 1804, followed by the two PvE labels at 1805 and 1806.
/// </summary>
public const int CHAT_TRANSLATE = 1803;
public const int CHAT_ORIGINAL = 1804;
public const int PVE_FINDNEWSOLDIER = 1805;
public const int PVE_ACQUIRE = 1806;
/// <summary>
/// The miracle war labels run 1572–1586 across the following declarations.
/// </summary>
public const int MIRACLE_WAR_STARTING = 1572;
public const int MIRACLE_WAR_END = 1573;
public const int MIRACLE_STATE_STARTING = 1574;
public const int MIRACLE_STATE_NO_OPEN = 1575;
public const int MIRACLE_STATE_END = 1576;
public const int DECLARATION_EDIT_LABEL = 1577;
public const int DECLARATION_TITLE = 1578;
public const int DECLARATION_NO_CONTENT = 1579;
public const int DECLARATION_ITEM_TITLE = 1580;
public const int DECLARATION_TIME = 1581;
public const int DECLARATION_SEND_BTN = 1582;
public const int LABEL_EVENTBTN_MANIFESTO = 1583;
public const int MIRACLE_WAR_MAIN_TIPS = 1584;
public const int MIRACLE_WAR_GOTO_TITLE = 1585;
public const int MIRACLE_WAR_GOTO_CONTENT = 1586;
public const int PHASE_TASK_PROGRESS = 1587;
/// <summary>
/// The manifesto result codes use the EC_ prefix and run 1588–1596.
/// </summary>
public const int EC_MANIFESTO_LIKE_SUC = 1588;
public const int EC_MANIFESTO_UNLIKE_SUC = 1589;
public const int EC_MANIFESTO_COMMENT_SUC = 1590;
public const int EC_MANIFESTO_CHANGE_SUC = 1591;
public const int EC_MANIFESTO_OPERATED = 1592;
public const int EC_MANIFESTO_TOKEN_ERR = 1593;
public const int EC_MANIFESTO_ARG_ERR = 1594;
public const int EC_MANIFESTO_COMMENT_LIMIT = 1595;
public const int EC_MANIFESTO_COMMENT_LV_LIMIT = 1596;
public const int MANIFESTO_COMMENT_NULL = 1597;
public const int MANIFESTO_COMMENT_LIMIT = 1598;
public const int EDITE_MANIFESTO_TIMER = 1599;
public const int SAVE_ALLIANCE_SETTING = 1809;
public const int AllIANCE_OPEN_SETTING = 1810;
public const int QUIT_ALLIANCE_LOW_GREAD = 1811;
public const int HERO_ATTACK_NO_TWO = 1813;
/// <summary>
/// The specials gift labels take 1664–1670. EVERYDAY_GIFT_RESTRICTION_ONE is separate at 1771.
/// </summary>
public const int SPECIALS_GIFT_PROPORTION = 1664;
public const int SPECIALS_GIFT_RESTRICTION_ONE = 1665;
public const int SPECIALS_GIFT_RESTRICTION = 1666;
public const int SPECIALS_GIFT_REWARD = 1667;
public const int SPECIALS_GIFT_PRICE = 1668;
public const int SPECIALS_GIFT_MAIL_TITLE = 1669;
public const int SPECIALS_GIFT_TIME = 1670;
/// <summary>
/// COMMON_TIME_DAY (1671), COMMON_DAY (1832) and ACADEMY_TIME_DAY (725) are three different values.
/// </summary>
public const int COMMON_TIME_DAY = 1671;
public const int MIRACLE_COLSE_NOTATTACE = 1814;
public const int MAIL_SPECIALS_GIFT = 2963;
/// <summary>
/// The manifesto name labels run 1672–1675 in the order local, ally, other, replay.
/// </summary>
public const int ALLIANCE_MANIFESTO_NAME_LOCAL = 1672;
public const int ALLIANCE_MANIFESTO_NAME_ALLY = 1673;
public const int ALLIANCE_MANIFESTO_NAME_OTHER = 1674;
public const int ALLIANCE_MANIFESTO_NAME_REPLAY = 1675;
public const int MAIL_MINE_WIN_RESOURCE = 1676;
public const int MAIL_MINE_LOSE_RESOURCE = 1677;
public const int ALLIANCE_MANIFESTO_POST_LIMIT = 1678;
public const int COLOR_ORANGE2 = 1679;
public const int CAN_BUILDING = 1822;
public const int JOIN_ALLIANCE_OPEN = 1815;
public const int CHAT_DEFEND_ACRONYM = 1816;
public const int CHAT_BATTLE_ACRONYM = 1817;
public const int CHAT_SCOUT_ACRONYM = 1818;
public const int CHAT_OCCUPY_ACRONYM = 1819;
public const int MAIN_GO = 1820;
public const int CASTLE_GO = 1821;
/// <summary>
/// The black market values use 1680, 1681 and 1683–1686. BLACK_MARKET_FREE_UPDATE_TIME, declared
/// much later, fills 1682.
/// </summary>
public const int ERR_ELEMENT_COLLECT_MINE_FAILED = 1680;
public const int LABEL_BUILDING_BLACK_MARKET = 1681;
public const int BLACK_MARKET_UPDATE_COUNT = 1683;
public const int ERR_BLACK_MARKET_SUC = 1684;
public const int ERR_BLACK_MARKET_ERROR = 1685;
public const int ERR_BLACK_MARKET_HAS_REFRESH = 1686;
/// <summary>
/// The equip and unload labels take 1687 and 1688. The eight slots follow at 1689–1696 in the order
/// head, shoulders, weapon, chest, hands, legs, feet, waist.
/// </summary>
public const int LAB_EQUIP = 1687;
public const int LAB_UNLOAD_EQUIP = 1688;
public const int LAB_HEAD = 1689;
public const int LAB_SHOULDERS = 1690;
public const int LAB_WEAPON = 1691;
public const int LAB_CHEST = 1692;
public const int LAB_HANDS = 1693;
public const int LAB_LEGS = 1694;
public const int LAB_FEET = 1695;
public const int LAB_WAIST = 1696;
/// <summary>
/// The equip result and restriction labels run 1697–1705.
/// </summary>
public const int LAB_EQUIP_SUCC = 1697;
public const int LAB_EQUIP_FAIL = 1698;
public const int LAB_EQUIP_POS_LOCK = 1699;
public const int LAB_EQUIP_LOCK = 1700;
public const int LAB_OUT_CANT_EQUIP = 1701;
public const int LAB_INJURED_CANT_EQUIP = 1702;
public const int LAB_EQUIP_VOCATION_TIP = 1703;
public const int LAB_EQUIPMENT = 1704;
public const int LAB_LV_UNLOCK = 1705;
/// <summary>
/// BALCK_MARKET_DISCOUNT (1706) and BLACK_LARKET_DIAMOND_REFRESH (1707) are adjacent. Both must be
/// referenced with the exact spellings shown.
/// </summary>
public const int BALCK_MARKET_DISCOUNT = 1706;
/// <summary>
/// The apply-time labels follow ALLIANCE_APPLY_TIME_n = 1822 + n for n from 1 to 4.
/// </summary>
public const int ALLIANCE_APPLY_TIME_1 = 1823;
public const int ALLIANCE_APPLY_TIME_2 = 1824;
public const int ALLIANCE_APPLY_TIME_3 = 1825;
public const int ALLIANCE_APPLY_TIME_4 = 1826;
public const int LAB_VOC_COMMON = 1708;
public const int LAB_COMPOSE_SUCC = 1709;
public const int LAB_EQUIP_STATE = 1710;
/// <summary>
/// The base attributes take 1711–1718, and each ADD variant is exactly 8 higher: HP 1711→1719,
/// ATTACK 1712→1720, DEF 1713→1721, CRIT 1714→1722, CR 1715→1723, HITRATE 1716→1724, DODGERATE
/// 1717→1725. LAB_ATTR_LEADERSHIP at 1718 has no ADD constant.
/// </summary>
public const int LAB_ATTR_HP = 1711;
public const int LAB_ATTR_ATTACK = 1712;
public const int LAB_ATTR_DEF = 1713;
public const int LAB_ATTR_CRIT = 1714;
public const int LAB_ATTR_CR = 1715;
public const int LAB_ATTR_HITRATE = 1716;
public const int LAB_ATTR_DODGERATE = 1717;
public const int LAB_ATTR_LEADERSHIP = 1718;
public const int LAB_ATTR_HPADD = 1719;
public const int LAB_ATTR_ATTACKADD = 1720;
public const int LAB_ATTR_DEFENSEADD = 1721;
public const int LAB_ATTR_CRITICALADD = 1722;
public const int LAB_ATTR_CRADD = 1723;
public const int LAB_ATTR_HITADD = 1724;
public const int LAB_ATTR_DODGEADD = 1725;
/// <summary>
/// The online reward labels take 1827–1829.
/// </summary>
public const int ONLINE_REWARD_NOT_GET = 1827;
public const int ONLINE_GET_REWARD = 1828;
public const int ONLINE_GET_FAILED = 1829;
public const int LAB_FRAG_NO_ENOUGH = 1726;
public const int MAIN_DRAGON_MONSTER_NAME = 1727;
public const int MAIL_BATTLE_DRAGON_CONTENT = 1728;       //3.9.0使用

public const int MAIL_BATTLE_DRAGON_ALLIANCE_CONTENT = 1729;       //3.9.0使用
/// <summary>
/// MAIL_ALLIANCE_KILL_BOSS (2935) and MAIL_MINE_EXPIRED_TITLE (2971) sit in the 2900s, while the
/// mine-expired content is 1730.
/// </summary>
public const int MAIL_ALLIANCE_KILL_BOSS = 2935;
public const int MAIL_MINE_EXPIRED_TITLE = 2971;
public const int MAIL_MINE_EXPIRED_CONTENT = 1730;       //3.9.0使用
public const int MAIL_BATTLE_DRAGON_TITLE = 1731;       //3.9.0使用
public const int BOOS_TIPS = 1732;		//3.9.0使用

public const int LABEL_EVENTBTN_SHARE = 1733;	// 3.9.0使用

public const int MESSAGE_SHARE_DRAGON_POS = 1734;		//3.9.0使用

/// <summary>
/// The dragon chat and share labels run 1735–1739.
/// </summary>
public const int CHAT_LINK_DRAGON = 1735;            ///<【联盟超级龙】				
public const int CHAT_DEFEND_DRAGON = 1736; 				//【遭遇联盟守护者】		协议频道	
public const int ATTACK_DRAGON_NO_ALLIANCE = 1737; 				//进入联盟后才能挑战超级龙！	
public const int SHARE_DRAGON_NO_ALLIANCE = 1738; 				//加入联盟后才能分享超级龙位置！	
public const int SHARE_DRAGON_SUC = 1739; 				//分享联盟坐标成功！
public const int MAINSCENE_NO_HREO_TIPS = 1830; 			//当前没有英雄信息		
public const int COMMON_FORMAT = 1831;	// 3.4.0使用
public const int COMMON_DAY = 1832;	// 3.4.0使用

/// <summary>
/// The labels from COMMON_SYMBOL_PLUS to UPGRADE_EQUIPMENT_LV_LIMIT take 1740–1744.
/// </summary>
public const int COMMON_SYMBOL_PLUS = 1740;  ///<+
public const int TAVERN_REWARD_TIPS = 1741;
public const int LABEL_UPGRADE_EQUIPMENT = 1742;         ///强化
public const int LABEL_RECYCLE = 1743;
public const int UPGRADE_EQUIPMENT_LV_LIMIT = 1744;         ///强化等级上限提示

/// <summary>
/// The equipment and treasure market labels continue 1745–1756.
/// </summary>
public const int LAB_SIGNATURE_NONE = 1745;         ///个性签名
public const int LAB_FIGHT_TITLE = 1746;         ///战力
public const int ERR_EQUIP_ENHANCE_SUC = 1747;         ///强化成功
public const int ERR_EQUIP_ENHANCE_ERR = 1748;         ///强化失败
public const int ERR_EQUIP_COIN_NOENOUGH = 1749;         ///金币不足
public const int ERR_UPGRADE_EQUIPMENT_LV_LIMIT = 1750;         ///英雄等级强化等级上
public const int LAB_EQUIP_STATE_NO_COLOR = 1751;         ///0级

public const int LAB_OUT_CANT_UPGRADE = 1752;         ///英雄出城不能强化
public const int LAB_INJURED_CANT_UPGRADE = 1753;         ///英雄受伤不能强化
public const int LAB_TREASURE_MARKET_FREE_COUNT = 1754;         ///免费次数
public const int LAB_TREASURE_MARKET_REFRESH_TIME = 1755;         ///刷新时间
public const int LABEL_BUILDING_TREASURE_MARKET = 1756;        //宝藏集市
public const int BLACK_MARKET_FREE_UPDATE_TIME = 1682;        //黑市免费刷新时间

/// <summary>
/// The treasure market purchase results take 1757–1759, in the order success, crit success,
/// failure.
/// </summary>
public const int ERR_TREASURE_MARKET_BUY_SUC = 1757;            //成功
public const int ERR_TREASURE_MARKET_BUY_CRIT_SUC = 1758;            //暴击成功
public const int ERR_TREASURE_MARKET_BUY_FAILED = 1759;            //失败

public const int LAB_TREASURE_MARKET_COUNT = 1760;         ///购买次数
public const int LAB_TREASURE_MARKET_UN_LOCK = 1761;         ///需要对应等级兵营解锁
public const int LAB_TREASURE_MARKET_NO_COUNT = 1762;         ///次数用完

public const int BLACK_LARKET_DIAMOND_REFRESH = 1707;         ///立即刷新

/// <summary>
/// The help labels run 1763–1765.
/// </summary>
public const int LAB_AL_HELP_DESC = 1763;         ///学习科技或建造建筑提示
public const int LAB_AL_HELP_SUC = 1764;         ///提交科技帮助成功
public const int LAB_AL_TO_HELP_SUC = 1765;         ///提交科技帮助成功

public const int JOIN_ALLIANCE_OPEN_TITLE = 1766;         ///联盟满员提示框标题
public const int JOIN_ALLIANCE_OPEN_BUTTON = 1767;         ///三个选项
public const int MAIL_CONTENT_PICK_RESOURCE = 1768;         ///采集资源提示框标题
public const int MAIL_CONTENT_OPEN_RESOURCE_CHEST = 1769;         ///开启资源箱提示框标题
public const int LAB_GOTO_RECHARGE = 1770;         ///前往充值
public const int EVERYDAY_GIFT_RESTRICTION_ONE = 1771;
public const int LAB_NUM = 1772;         ///序号
/// <summary>
/// ELEMENT_PICK_RESOURCE_SUCCESS and ELEMENT_OPEN_RESOURCE_CHEST_SUCCESS are 2911 and 2912,
/// adjacent to ELEMENT_VISIT_MAGICWELL_SUCCESS at 2910.
/// </summary>
public const int ELEMENT_PICK_RESOURCE_SUCCESS = 2911;		// 资源采集成功
public const int ELEMENT_OPEN_RESOURCE_CHEST_SUCCESS = 2912;		// 开启资源箱成功
/// <summary>
/// The quick action and out-castle limit labels take 1773–1776.
/// </summary>
public const int QUICK_ACTION_TITLE = 1773;          ///快速行动
public const int QUICK_ACTION_NO_HERO = 1774;          ///驻守数目已达上限，而没有英雄
public const int OUT_CASTLE_LIMIT = 1775;          ///已达出城英雄数目上限
public const int OUT_CASTLE_LIMIT2 = 1776;          ///已达出城英雄数目上限

/// <summary>
/// The values from PERIODIC_NO_ALLIANCE_DESCRIPTION to ERR_EQUIP_RECYCLE_HAVE_EPIC_TITLE run
/// 1777–1790.
/// </summary>
public const int PERIODIC_NO_ALLIANCE_DESCRIPTION = 1777;    //没有加入联盟描述
public const int UNOPENED_FUNCTION = 1778;         //功能暂未开放
public const int ERR_EQUIP_RECYCLE_ERR = 1779;
public const int ERR_EQUIP_RECYCLE_SUC = 1780;
public const int LAB_CASTLE_UNLOCK_LV_TIPS = 1781;          ///解锁等级提示
public const int LAB_VOCATION_TIPS = 1782;          ///职业限制
public const int LAB_QUALITY_TIPS = 1783;
public const int LAB_BUILDING_BOOTCAMP = 1784;          ///基地
public const int LAB_INVITE_SENTENCE = 1785;          ///邀请语句

public const int LAB_BOOTCAMP_PASSED = 1786;      // 成功
public const int LAB_BOOTCAMP_FAILED = 1787;      // 失败
public const int ERR_EQUIP_RECYCLE_NO_SELECT = 1788;          ///未选中
public const int ERR_EQUIP_RECYCLE_HAVE_EPIC = 1789;          ///有史诗品质物品,分解将会删除
public const int ERR_EQUIP_RECYCLE_HAVE_EPIC_TITLE = 1790;          ///有史诗品质物品


/// <summary>
/// GUIDE_TIPS (1791) and ALLIANCE_LANGUAGE_SAVE (1812) are declared together, but their values are
/// far apart.
/// </summary>
public const int GUIDE_TIPS = 1791;            ///跳过引导
public const int ALLIANCE_LANGUAGE_SAVE = 1812;         ///<设定联盟语言后无法再进行修改，是否确定？

public const int BLACK_MARKET_ITEM_NOT_ENOUGH = 1792;	///<黑市恶魔币不足

public const int SEVEN_DAY_LEVEL_LIMIT = 1793;	///<商店限制等级

/// <summary>
/// The alliance level-up titles are 2936 and 2937, while their contents are 1794 and 1795.
/// </summary>
public const int MAIL_ALLIANCE_LEVELUP_2_TITLE = 2936;	///<主堡到达16级时获得金币奖励
public const int MAIL_ALLIANCE_LEVELUP_4_TITLE = 2937; //主堡到达20级
public const int MAIL_ALLIANCE_LEVELUP_2_CONTENT = 1794;	///<邮件内容
public const int MAIL_ALLIANCE_LEVELUP_4_CONTENT = 1795;	 //邮件内容

public const int GOOGLE_LOGIN_TIME_OUT =  1796;     //谷歌登录超时
public const int HOW_TO_GET_HEROES = 1797;          //点击英雄头像，可以查看相应的获得方式
public const int LABEL_EVENTBTN_TARGET = 1798;	//征召功能更换描述

public const int LAB_REWARD_COUNT_DOWN_TIME = 1799;    //辅助功能-倒计时

/// <summary>
/// The declare-war labels take 1833–1837. LAB_EVENTBTN_DECLAREWAR and the countdown use 1847 and
/// 1848.
/// </summary>
public const int LAB_DECLAREWAR_FORBIDDEN = 1833;  ///本联盟不可使用 
public const int LAB_WAIT_DECLAREWAR = 1834;        //宣战发起方要等待 
public const int LAB_DECLAREWAR_SUCCEED = 1835;		//宣战成功  
public const int LAB_DECLAREWAR_CONFIRM = 1836;    //是否确定宣战，24小时后才可变更结果  
public const int LAB_DECLAREWAR_LIST_FULL = 1837;    //宣战列表已满  

public const int LAB_EVENTBTN_DECLAREWAR = 1847;       //宣战

public const int LAB_DECLAREWAR_COUNTDOWN = 1848;    //宣战倒计时
/// <summary>
/// The declare-war mail titles are 2972 and 2973, and the matching contents are 1849 and 1850.
/// </summary>
public const int MAIL_DECLAREWAR_TITLE = 2972;          ///宣战邮件标题
public const int MAIL_BE_DECLAREWAR_TITLE = 2973;       ///被宣战邮件标题
public const int MAIL_DECLAREWAR_CONTENT = 1849;          ///宣战邮件内容
public const int MAIL_BE_DECLAREWAR_CONTENT = 1850;       ///被宣战邮件内容

/// <summary>
/// The constants from LAB_ATTACK_COUNTDOWN to LABEL_ACADEMY_ACCELERATE_SLIDERINFO run 1851–1863.
/// </summary>
public const int LAB_ATTACK_COUNTDOWN = 1851;  ///迷雾冷却倒计时

public const int LAB_IN_WAR_FOG_PROTECT = 1852;     ///战争迷雾首次侦查保护

public const int LAB_CASTLE_BUFF_REPLACE_ALERT = 1853;

public const int LAB_CB_ALERT = 1854;

public const int LAB_PASSIVE_SKILL_CANT_USE = 1855;         ///被动技能无法使用

public const int LAB_START_CHALLENGE = 1856;    //开始挑战
public const int LAB_LV = 1857;         ///对应等级
public const int LAB_CASTLE_LV_LIMIT = 1858;          ///需要对应主堡等级开启
public const int LAB_PLEASE_UP_HERO = 1859;          ///请先招募更高等级英雄
public const int LAB_CARD_SPEED_TIME = 1860;          ///倍速
public const int LAB_SPEED_TIME = 1861;          ///小时加速
public const int LABEL_COMMON_ACCELERATION_ACADEMY = 1862;      ///<加速科技
public const int LABEL_ACADEMY_ACCELERATE_SLIDERINFO = 1863;      ///<加快所消耗的钻石

/// <summary>
/// The fort, invite, leadership, reinforce and hero-exp labels continue 1864–1879.
/// </summary>
public const int LABEL_GO_FORT = 1864;      ///<行动提示
public const int LABEL_GO_FORT_CONFIRM = 1865;      ///<确认操作

public const int LABEL_INVITE_DEFAULT = 1866;      ///<文本超过规定长度则没有发送者名称
public const int LABEL_INVITE_TOOLONG_TOOSHORT = 1867;      ///<文本太长/太段
public const int LABEL_INVITE_IN_CD = 1868;      ///<反复请求增援

public const int LABEL_LEADERSHIP_NOT_ENOUGH = 1869;         //统帅不足
public const int LABEL_OPEN_LEVEL = 1870;         //开放等级
public const int LABEL_WAIT_TIME = 1871;         //等待时间
public const int LABEL_REINFORCE_REWARD_TITLE = 1872;         //增援奖励

public const int LABEL_REINFORCE_CAN_GET = 1873;         //可领取
public const int LABEL_REINFORCE_ARRIVE = 1874;         //到达
public const int LABEL_REINFORCE_NOT_ARRIVE = 1875;         //未到达
public const int LABEL_REINFORCE_NOT_READY = 1876;         //未准备
public const int LABEL_REINFORCE_NOT_HAVE = 1877;         //没有人氏响应

public const int LABEL_HERO_EXP_REWARD = 1878;         //经验奖励
public const int LABEL_HERO_EXP_MAX = 1879;         //等级最大,无法获得经验

/// <summary>
/// The final three constants are out of order: LAB_NO_TROOP_LINEUP_CONTENT is 1883 and the two
/// build-queue item labels after it are 1881 and 1882.
/// </summary>
public const int LAB_NO_TROOP_LINEUP_CONTENT = 1883;      // 没有该兵种 
public const int LAB_USE_BQITEM_TITLE = 1881;      // 使用建造队列	 
public const int LAB_USE_BQITEM_CONTENT = 1882;      // 确认使用一个建造队列加速时间吗	 
}
