/*
 * Holds the result codes that game operations report, as explicitly numbered members of the
 * int-backed enum EC. OK is the only member equal to zero, so default(EC) and any EC field left
 * unassigned read as OK, while every failure has its own non-zero value. Values are grouped into
 * numeric blocks by prefix, not by declaration order: 3000000xx for general conditions, 3000020xx
 * for the player, 3000040xx to 3000086xx for feature areas, and 350000xxx and 350010xxx for later
 * areas. A few outliers sit below 300000000 or above 999900000. No two members share a value, so
 * turning a code back into its name is unambiguous, but any int that is not listed still casts to
 * EC without error and then has no name.
 */
namespace Proto
{

    /// <summary>
    /// ErrorCode
    /// </summary>
    public enum EC
    {

        /// <summary>
        /// Zero is the enum default, so a result variable that was never assigned already compares
        /// equal to OK rather than to any failure.
        /// </summary>
        OK = 0,
        /// <summary>
        /// Generic failure at 1. Every other failure value is at least 109001030, so any int
        /// between 2 and 109001029 names no member.
        /// </summary>
        ERROR = 1,
        /// <summary>
        /// Opens the 3000000xx block for conditions not tied to one feature; these six members run
        /// consecutively from 300000000 to 300000005.
        /// </summary>
        SYSTEM_BUSY = 300000000,
        RELOGIN = 300000001,
        FORBIDDEN = 300000002,
        PARAM_ERROR = 300000003,
        FUNCTION_NOT_OPEN = 300000004,
        PLAYER_SPEED_UP = 300000005,
        /// <summary>
        /// Player block 3000020xx. The value 300002002 is skipped, so casting it to EC gives an
        /// unnamed value whose ToString is the plain number.
        /// </summary>
        NO_PLAYER_ROLE = 300002001,
        LOGIN_OTHER = 300002003,
        INVALID_NAME = 300002004,
        PLAYER_LEVEL_LIMIT = 300002005,
        PLAYER_NOT_EXIST = 300002006,
        AVOID_INDULGE = 300002007,
        /// <summary>
        /// Bag codes run from 300004000 to 300004007. The item codes that follow restart at
        /// 300004020, so 300004008 to 300004019 have no name.
        /// </summary>
        BAG_ID_WRONG = 300004000,
        BAG_FULL = 300004001,
        BAG_ALREADY_EXIST = 300004002,
        BAG_TYPE_NOT_EXIST = 300004003,
        BAG_EQUIP_EXIST = 300004004,
        BAG_EQUIP_PLACE_NOT_EXIST = 300004005,
        BAG_CLOTH_PLACE_NOT_EXIST = 300004006,
        HEROPOS_ERROR = 300004007,
        ITEM_FULL = 300004020,
        ITEM_COUNT_CANNOT_ADD = 300004021,
        ITEM_ID_NOT_EXIST = 300004022,
        ITEM_ID_ALREADY_EXIST = 300004023,
        ITEM_COUNT_NOT_ENOUGH = 300004024,
        ITEM_NOT_EXIST = 300004025,
        ITEM_KIND_WRONG = 300004026,
        ITEM_CREATE_FAILED = 300004027,
        ITEM_SLICE_LEN_MISMATCH = 300004028,
        ITEM_IS_NOT_EQUIP = 300004029,
        EQUIP_STRENGTH_CNT_ERR = 300004030,
        EQUIP_STRENGTH_LV_LIMIT = 300004031,
        EQUIP_JINGLIAN_LV_LIMIT = 300004032,
        ITEM_CANNOT_SELL = 300004033,
        ITEM_CANNOT_USE = 300004034,
        ITEM_USE_CHOICE = 300004035,
        ITEM_COUNT_IS_ZERO = 300004036,
        ITEM_IS_EXIST = 300004037,
        /// <summary>
        /// These four add-star codes use 3000063xx although they are declared among the 3000040xx
        /// item codes. Enum.GetValues returns members sorted by value, so it lists them after the
        /// 3000062xx YUN_BIAO codes, not here.
        /// </summary>
        ITEM_CANNOT_ADDSTAR = 300006300,
        EQUIP_ADD_STAR_LIMIT = 300006301,
        ITEM_STREN_LEVEL_LIMIT = 300006302,
        EQUIP_ADD_STAR_CNT_ERR = 300006303,
        /// <summary>
        /// Currency shortfalls take 300004040 to 300004042, just above the last item code,
        /// 300004037.
        /// </summary>
        GOLD_NOT_ENOUGH = 300004040,
        DIAMOND_NOT_ENOUGH = 300004041,
        SOURCE_NOT_ENOUGH = 300004042,
        /// <summary>
        /// Lottery codes span two ranges: 300004050 to 300004053 for the basic, CD and times codes,
        /// and 300007200 to 300007202 for the MOLIZHI and hero-count codes. A test on the 3000040
        /// 5x range alone covers only four of the seven lottery members.
        /// </summary>
        LOTTERY_ITEM_NOT_ENOUGH = 300004050,
        LOTTERY_ID_NOT_EXIST = 300004051,
        LOTTERY_MOLIZHI_UPLIMIT = 300007200,
        LOTTERY_CD = 300004052,
        LOTTERY_TIMES_LIMIT = 300004053,
        LOTTERY_MOLIZHI_NOT_ENOUGH = 300007201,
        LOTTERY_HERO_NUM_UPLIMIT = 300007202,
        /// <summary>
        /// Drop-commit failures, consecutive from 300004060 to 300004062.
        /// </summary>
        DROP_COMMIT_CANNOT_ADDITEM = 300004060,
        DROP_COMMIT_FAIL_TO_CREATE_HERO = 300004061,
        DROP_ERROR = 300004062,
        /// <summary>
        /// Arena codes run without gaps from 300004070 to 300004083, fourteen members in all.
        /// </summary>
        ARENA_LEVEL_NOT_ENOUGH = 300004070,
        ARENA_RANK_NOT_ENOUGH = 300004071,
        ARENA_CD_LIMIT = 300004072,
        ARENA_TIMES_NOT_ENOUGH = 300004073,
        ARENA_ENEMY_IN_CHALLENGE = 300004074,
        ARENA_RANK_LIST_CHANGE = 300004075,
        ARENA_RANK_REWARD_RANK_LIMIT = 300004076,
        ARENA_BUY_TIMES_LIMIT = 300004077,
        ARENA_RANK_REWARD_ALREADY_GET = 300004078,
        ARENA_MANIFESTO_SENSITIVE = 300004079,
        ARENA_CANNOT_CHALLENGE_SELF = 300004080,
        ARENA_MANIFESTO_LENGTH_LIMIT = 300004081,
        ARENA_MANIFESTO_LOCKED = 300004082,
        ARENA_MULTI_CHALLENGE_RANK_NOT_ENOUGH = 300004083,
        /// <summary>
        /// COMPETE codes take 300004100 to 300004107, one value per member with none skipped.
        /// </summary>
        COMPETE_GAMBLE_NOT_OPEN = 300004100,
        COMPETE_STATUS_GAMBLE_NOT_ALLOWED = 300004101,
        COMPETE_GAMBLE_TIMES_LIMIT = 300004102,
        COMPETE_GAMBLE_REWARD_STAGE_NOT_END = 300004103,
        COMPETE_GAMBLE_REWARD_PLAYER_NOT_GAMBLE = 300004104,
        COMPETE_RANK_REWARD_ALREADY_GET = 300004105,
        COMPETE_NOT_OPEN = 300004106,
        COMPETE_GAMBLE_REWARD_ALREADY_GET = 300004107,
        /// <summary>
        /// SEVEN_DAY codes occupy 300004120 to 300004128 in declaration order.
        /// </summary>
        SEVEN_DAY_DAY_LIMIT = 300004120,
        SEVEN_DAY_REWARD_ALREADY_GET = 300004121,
        SEVEN_DAY_SHOP_ALREADY_GET = 300004122,
        SEVEN_DAY_SHOP_LACK_STOCK = 300004123,
        SEVEN_DAY_TASK_REWARD_NOT_AVAI = 300004124,
        SEVEN_DAY_TASK_REWARD_ALREADY_GET = 300004125,
        SEVEN_DAY_CLOSE = 300004126,
        SEVEN_DAY_SHOP_LIMIT = 300004127,
        SEVEN_DAY_SHOP_BUY_COUNT_LIMIT = 300004128,
        /// <summary>
        /// BG codes form the longest unbroken run in the 3000040xx range: 33 members from 300004140
        /// to 300004172.
        /// </summary>
        BG_PLAYER_ALREADY_IN_TEAM = 300004140,
        BG_PLAYER_NOT_IN_TEAM = 300004141,
        BG_TEAM_MEM_NOT_ENOUGH = 300004142,
        BG_NOT_OPEN = 300004143,
        BG_TEAM_NOT_EXIST = 300004144,
        BG_TEAM_ENTER_NOT_ALLOWDED = 300004145,
        BG_STAGE_NOT_EXIST = 300004146,
        BG_TEAM_MEM_IN_BTL = 300004147,
        BG_TEAM_MEM_IN_WAIT = 300004148,
        BG_CANNOT_FIGHT_ALLY = 300004149,
        BG_CANNOT_FIGHT_SELF = 300004150,
        BG_RES_RUN_OUT = 300004151,
        BG_RES_BEING_GATHERED = 300004152,
        BG_PLAYER_IN_PENALTY_TIME = 300004153,
        BG_PLAYER_NOT_IN_WAIT_STATUS = 300004154,
        BG_PLAYER_ALREADY_IN_WAIT_QUEUE = 300004155,
        BG_TEAM_ALREADY_IN_WAIT_QUEUE = 300004156,
        BG_PLAYER_ALREADY_IN_BG_STAGE = 300004157,
        BG_PLAYER_NOT_REG = 300004158,
        BG_NOT_OPEN_ON_FIRST_DAY = 300004159,
        BG_TITLE_REWARD_ALREADY_GET = 300004160,
        BG_TITLE_REWARD_LIMIT = 300004161,
        BG_ENEMY_IN_BTL = 300004162,
        BG_IN_DEFENSIVE_TIME = 300004163,
        BG_SPECIAL_ORE_GATHERER_LIMIT = 300004164,
        BG_GATHERING = 300004165,
        BG_GATHERING_BY_OTHERS = 300004166,
        BG_MULTI_CARD_USED_ALREADY = 300004167,
        BG_ALREADY_HAVE_FLAG = 300004168,
        BG_BETTER_MULTI_CARD_ALREADY_USED = 300004169,
        BG_NPC_ALREADY_DEAD = 300004170,
        BG_PLAYER_IN_BTL = 300004171,
        BG_NPC_IN_BTL = 300004172,
        /// <summary>
        /// A single distance code at 300004200, between the BG and CROSS_ARENA runs.
        /// </summary>
        TOO_FAR = 300004200,
        /// <summary>
        /// CROSS_ARENA codes fill 300004250 to 300004264 with no gaps.
        /// </summary>
        CROSS_ARENA_RESIDUAL_TIMES_NOT_ENOUGH = 300004250,
        CROSS_ARENA_LAYER_BOX_ALREADY_GET = 300004251,
        CROSS_ARENA_ENEMY_DATA_ERROR = 300004252,
        CROSS_ARENA_ENEMY_RANK_CHANGED = 300004253,
        CROSS_ARENA_ENEMY_IN_BTL = 300004254,
        CROSS_ARENA_PLAYER_IN_BTL = 300004255,
        CROSS_ARENA_PLAYER_RANK_CHANGED = 300004256,
        CROSS_ARENA_CANNOT_FIGHT_SELF = 300004257,
        CROSS_ARENA_AUDIENCE_CANNOT_FIGHT = 300004258,
        CROSS_ARENA_CHEER_RESIDUAL_TIMES_NOT_ENOUGH = 300004259,
        CROSS_ARENA_FINAL_FIGHT_RANK_NOT_ENOUGH = 300004260,
        CROSS_ARENA_NOT_MASS = 300004261,
        CROSS_ARENA_NOT_FINAL = 300004262,
        CROSS_ARENA_CANNOT_FIGHT_LOWER_RANK = 300004263,
        CROSS_ARENA_ENEMY_ALREADY_DEAD = 300004264,
        /// <summary>
        /// FAMILY_EXPE codes start at 300004300, skip 300004304 and continue to 300004324.
        /// FAMILY_ALREADY_GET_TASK has no EXPE prefix but lies inside this run at 300004316.
        /// </summary>
        FAMILY_EXPE_ACTIVITY_NOT_OPEN = 300004300,
        FAMILY_EXPE_WAIT_LEADER_OPEN = 300004301,
        FAMILY_EXPE_TIMES_NOT_ENOUGH = 300004302,
        FAMILY_EXPE_PLAYER_TIMES_NOT_ENOUGH = 300004303,
        FAMILY_EXPE_PLAYER_ALREADY_IN_BTL = 300004305,
        FAMILY_EXPE_ENEMY_ALREADY_IN_BTL = 300004306,
        FAMILY_EXPE_AVAI_PLAYER_NOT_ENOUGH = 300004307,
        FAMILY_EXPE_ALREADY_START = 300004308,
        FAMILY_EXPE_NOT_IN_OPEN_INTVL = 300004309,
        FAMILY_EXPE_CANNOT_FIGHT_SELF_FAMILY = 300004310,
        FAMILY_EXPE_FAMILY_NOT_QUALITIFY = 300004311,
        FAMILY_EXPE_FAMILY_NOT_IN_CHANLLENGE = 300004312,
        FAMILY_EXPE_NOT_FIGHT_PLAYER = 300004313,
        FAMILY_EXPE_TASK_IN_CD = 300004314,
        FAMILY_EXPE_FIGHT_ALREADY_START = 300004315,
        FAMILY_ALREADY_GET_TASK = 300004316,
        FAMILY_EXPE_TARGET_FAMILY_NOT_EXISTS = 300004317,
        FAMILY_EXPE_TARGET_PLAYER_NOT_EXISTS = 300004318,
        FAMILY_EXPE_FIGHT_IN_CD = 300004319,
        FAMILY_EXPE_CANNOT_RECEIVE_TASK = 300004320,
        FAMILY_EXPE_ACTIVITY_ON = 300004321,
        FAMILY_EXPE_ACTIVITY_ON_BREAK_OUT = 300004322,
        FAMILY_EXPE_WAIT = 300004323,
        FAMILY_EXPE_SELECT_NEW_ENERMY = 300004324,
        /// <summary>
        /// The 3000060xx block mixes city-line, chat and SHENYUAN codes. Values 300006012,
        /// 300006014 and 300006019 are skipped, so casting any of them gives an unnamed EC.
        /// </summary>
        CITY_LINE_OVERFLOW = 300006001,
        CAN_NOT_TALK = 300006002,
        NO_SUCH_CHANNEL = 300006003,
        TALK_TOO_QUICK = 300006004,
        FORBIDDEN_TALK = 300006005,
        SCENE_OVER_FLOW = 300006006,
        NOT_CITYSCENE = 300006007,
        LINE_NOT_EXIST = 300006008,
        LINE_NOT_ZERO = 300006009,
        AT_SAME_LINE = 300006010,
        SHENYUAN_TIME_LIMIT = 300006011,
        SHENYUAN_LAYER_ERROR = 300006013,
        SHENYUAN_BUFF_STAR_NOT_ENOUGH = 300006015,
        NOT_YOUR_FRIEND = 300006016,
        SHENYUAN_RANK_LIMIT = 300006017,
        SHENYUAN_RECEIVE_BOX_FAILED = 300006018,
        SHENYUAN_FRIEND_HELP_LIMIT = 300006020,
        SHENYUAN_LAYER_NO_DATA = 300006021,
        SHENYUAN_REACH_TOP_LAYER = 300006022,
        SHENYUAN_NOW_UPDATE = 300006023,
        SHEN_YUAN_BUY_MYSTERIBOX_TIME_LIMIT = 300006024,

        /// <summary>
        /// YUNBIAO and YUN_BIAO codes share the 3000062xx range. Values 300006206 and 300006207 are
        /// unnamed.
        /// </summary>
        YUNBIAO_SHIP_NOT_FLY = 300006200,
        YUN_BIAO_PASSED_LOCKED_TIME = 300006201,
        YUN_BIAO_DAJIE_CD = 300006202,
        YUN_BIAO_BEI_DAJIE_CD = 300006203,
        YUN_BIAO_DAJIE_TIME_LIMIT = 300006204,
        YUN_BIAO_TIME_LIMIT = 300006205,
        YUN_BIAO_DAJIE_CISHU_LIMIT = 300006208,
        YUN_BIAO_BEI_DAJIE_TIME_LIMIT = 300006209,
        YUN_BIAO_DAJIE_ERR = 300006210,

        /// <summary>
        /// These small groups continue the 3000060xx numbering at 300006031 and 300006041, after
        /// the 3000062xx codes declared just above. Their position in the source does not reflect
        /// their value.
        /// </summary>
        NO_SUCH_NAME_IN_RANK = 300006031,
        GET_SIGN_IN_REWARD_FAILED = 300006041,
        GET_SIGN_IN_EXTRA_REWARD_FAILED = 300006042,


        VIP_CARD_INVALID = 300006051,
        VIP_REWARD_GET_ERROR = 300006052,
        FIRST_CHARGE_REWARD_GET_ERROR = 300006053,

        WEB_SAVE_REWARD_GET_ERROR = 300006060,
        CLIENT_DOWNLOAD_GET_ERROR = 300006061,

        /// <summary>
        /// FOURTEEN_DAY codes skip 300006065, between the shop time limit and the task reward
        /// codes.
        /// </summary>
        FOURTEEN_DAY_DAY_LIMIT = 300006062,
        FOURTEEN_DAY_REWARD_ALREADY_GET = 300006063,
        FOURTEEN_DAY_SHOP_TIME_LIMIT = 300006064,
        FOURTEEN_DAY_TASK_REWARD_NOT_AVAI = 300006066,
        FOURTEEN_DAY_TASK_REWARD_ALREADY_GET = 300006067,
        FOURTEEN_DAY_CLOSE = 300006068,
        FOURTEEN_DAY_SHOP_TOP_VIP = 300006069,

        /// <summary>
        /// Seasonal and event groups each take a few consecutive values, from 300006071 up to
        /// 300006082.
        /// </summary>
        SPRING_BEAT_BOSS_NUM_LIMIT = 300006071,
        SPRING_BOSS_GET_LAST_RANK_ERROR = 300006072,

        VALENTINE_SEND_FLOWER_NOT_ENOUGH = 300006073,

        YELLOW_ITEM_ADD_STAR_BY_RED = 300006074,
        YELLOW_PIECE_NOT_FOR_EQUIP_THREE_STAR = 300006075,

        GODDESS_VOTE_NOT_IN_TIME = 300006076,
        GODDESS_VOTE_TICKETS_NOT_ENOUGH = 300006077,

        WHITE_VALENTINE_NOT_IN_TIME = 300006078,
        WHITE_VALENTINE_NOT_YOUR_FRIEND = 300006079,
        WHITE_VALENTINE_SHOP_NOT_IN_TIME = 300006080,
        WHITE_VALENTINE_CAN_NOT_BUY = 300006081,
        WHITE_VALENTINE_NOT_ENOUGH = 300006082,

        /// <summary>
        /// 300006090 is the highest value in the 3000060xx run. The 3000062xx and 3000063xx codes
        /// declared earlier lie above it numerically.
        /// </summary>
        FASHION_XILIAN_MAX = 300006090,

        /// <summary>
        /// 已经激活
        /// </summary>
        HORSE_ALREADY_ACTIVED = 300007000,

        /// <summary>
        /// 没有玩家可以返回
        /// </summary>
        FRIEND_NO_PLAYER_RECOMMAND = 300007001,

        /// <summary>
        /// 玩家名称包含敏感字母
        /// </summary>
        PLAYER_NAME_SENSITIVE = 300007002,

        /// <summary>
        /// 玩家名称长度不能大于6
        /// </summary>
        PLAYER_NAME_MORETHANSIX = 300007003,

        /// <summary>
        /// 玩家名称长度不能小于2
        /// </summary>
        PLAYER_NAME_LESSTHANTWO = 300007004,

        // 玩家名字不可用
        PLAYER_NAME_EXIST = 300007005,

        // 玩家名字已存在
        PLAYER_NAME_VALID = 300007006,


        /// <summary>
        /// Family boss codes span 300007007 to 300007026 but are not declared in value order.
        /// 300007015 and 300007016 come before 300007017, 300007021 sits between them, and
        /// 300007013 and 300007014 belong to the horse codes declared after this group.
        /// </summary>
        FAMILY_BOSS_BUFF_CDLIMIT = 300007007,   // 	冷却时间内不能使用buff

        FAMILY_BOSS_BUFF_LAYERLIMIT = 300007008,	 // buff层数已经最大

        FAMILY_LEVEL_LIMIT = 300007009,   // 帮派等级未达到

        FAMILY_GET_REWARD_ERR = 300007010,	// 家族boss领取不成功
        FAMILY_BOSS_BOSS_ALREADY_DEAD = 300007011,// BOSS已被击杀
        FAMILY_BOSS_GULI_TIMES_LIMIT = 300007012,// 鼓励次数不足
        FAMILY_BOSS_GULI_NORAML_CDTIME_LIMIT = 300007015,  // 鼓励（普通）冷却时间
        FAMILY_BOSS_FIGHT_NOT_START = 300007016, // 战斗未开始
        FAMILY_BOSS_CAN_NOT_JION_FIGHT = 300007021, // 战斗中不能解散扶桑
        FAMILY_BOSS_BOSS_HAS_ALREADY_DEAD = 300007017, // BOSS已被击杀
        FAMILY_BOSS_TOTAL_HURT_NOT_ENOUGH = 300007018, // 造成的伤害不足
        FAMILY_BOSS_HURT_REWARD_ALREADY_GET = 300007019,    // 已经领取伤害奖励
        FAMILY_BOSS_NO_REWARD_CAN_GET = 300007020, // 没有可领取的击杀奖励
        FAMILY_BOSS_CAN_NOT_KICK_DURING_BOSS = 300007022, //活动未结束不能踢人
        FAMILY_BOSS_CAN_NOT_DISMISS_DURING_BOSS = 300007023, //活动未结束不能解散帮团
        FAMILY_BOSS_CAN_NOT_GUWU = 300007024,// 鼓舞时间已到
        FAMILY_BOSS_FIGHT_END = 300007025,// 战斗已经结束
        FAMILY_BOSS_PLAYER_RELIVE_CD = 300007026,  // 战神疗伤冷却时间
        /// <summary>
        /// These two horse codes fill 300007013 and 300007014, the values absent from the family
        /// boss sequence above.
        /// </summary>
        HORSE_ITEM_AND_LEVEL_BOTH_NOT_ENOUGH = 300007013,  // 坐骑材料和坐骑技能都不能满足;
        HORSE_LEVEL_ALREADY_HIGHEST = 300007014,  // 坐骑等级已经最高;

        /// <summary>
        /// Friend codes use 3000071xx out of declaration order. 300007109 belongs to
        /// SADDLE_HORSE_NEED_PREVHORSE, and FRIEND_ALREADY_FRIEND sits at 300007203, right after
        /// the lottery hero limit at 300007202.
        /// </summary>
        FRIEND_CONGRATULATE_TIMES_LIMIT = 300007100,   //为好友祝贺次数已用尽
        FRIEND_CONGRATULATED_TIMES_LIMIT = 300007101,   //已被好友祝贺次数已用尽
        FRIEND_DONATE_STAMINA_TIMES_LIMIT = 300007102,  //赠送体力次数已用尽
        FRIEND_DONATED_STAMINA_TIMES_LIMIT = 300007103,  //被赠送体力次数已用尽
        FRIEND_SIGNATURE_INVALID_CONTENT = 300007104,   //签名含有敏感词
        FRIEND_SIGNATURE_LENGTH_LIMIT = 300007105,   //签名超过15个文字
        FRIEND_MAX_NUMBER_LIMIT = 300007106,   //好友最大数量限制
        /// <summary>
        /// This member is 300007124, while the member declared after it is 300007123, so adjacent
        /// source lines are not in ascending order here.
        /// </summary>
        FRIEND_MAX_NUMBER_ALREADY = 300007124,
        FRIEND_OTHER_MAX_NUMBER_LIMIT = 300007123, //对方好友最大数量限制
        FRIEND_DAILY_DELETE_NUMBER_LIMIT = 300007107,   //每日删除好友的数量限制
        FRIEND_PRIVATE_TALK_INTERVAL_LIMIT = 300007108,   //近几秒内不可重复发起私聊
        FRIEND_ONLY_FRIEND_CAN_DONATE = 300007110,   //只能向好友赠送体力
        FRIEND_HAS_ALREADY_DONATE = 300007111,   //今日已经为该没有领取过赠送的体力
        TARGETFRIEND_CONGRATULATE_TIMES_LIMIT = 300007112,
        FRIEND_NO_PLAYER_TO_DONATE = 300007113,
        FRIEND_APPLY_TOO_FREQUENCY = 300007114,
        FRIEND_CANNOT_APPLY_YOURSELF = 300007115,  //不能向自己发送申请
        FRIEND_ALREADY_FRIEND = 300007203,
        FRIEND_TREND_ALREADY_CONGED = 300007119,
        FRIEND_APPLY_IN_HEIMINGDAN = 300007121,
        FRIEND_APPLY_IN_OTHER_HEIMINGDAN = 300007122,
        FRIEND_APPLY_ALREADY_IN_APPLYLIST = 300007126,
        FRIEND_APPLY_ALREADY_IN_SELF_APPLYLIST = 300007125,
        FRIEND_HEIMING_LENGTHEN_LIMIT = 300007129,
        FRIEND_CANNOT_APPLY = 300007130,  // 暂时不能申请
        FRIEND_APPLY_LEVEL_LIMIT = 300007132,  //该玩家被添加好友，请您先提升自己的等级吧
        SADDLE_HORSE_NEED_PREVHORSE = 300007109,                        //需要前置坐骑

        /// <summary>
        /// FAMILY_STAGE codes take values interleaved with the friend codes: 300007116 to
        /// 300007118, 300007120, 300007127, 300007128 and 300007131.
        /// </summary>
        FAMILY_STAGE_FREE_TIMES_LIMIT = 300007116,                  //剩余免费次数不足// 将军令战斗次数上限
        FAMILY_STAGE_INVALIDATE_STATE = 300007117, // 将军令战斗无效状态
        FAMILY_STAGE_NOT_FINISH = 300007118, //  将军令战斗尚未结束

        FAMILY_STAGE_FIGHTING = 300007120, //  将军令战斗进行中.

        FAMILY_STAGE_ALREADY_GOT_TODAY = 300007127, //  该关卡奖励今日已经领取.
        FAMILY_STAGE_PLAYER_FIGHTING = 300007128, //  你正在挑战该关卡.

        FAMILY_STAGE_HAVE_PLAYER_FIGHTING = 300007131, //  有其他玩家正在挑战该关卡.

        /// <summary>
        /// From here to MOBILE_CHECK_GET_CODE_NUM_INVALIDE the values run unbroken from 300007500
        /// to 300007527. This run covers the hero practice, family tech, activation code, sale,
        /// VIP, fund, G360 and MOBILE_CHECK groups.
        /// </summary>
        HERO_PRACTICE_DAILYTIMES_LIMIT = 300007500,  // 培养次数上限
        HERO_PRACTICE_OPEN_TIME_LIMIT = 300007501,   // 开启培养时长不足

        FAMILY_TECH_LEVEL_LIMIT = 300007502,  // 帮派科技升级条件未满足
        FAMILY_TECH_CDTIME_LIMIT = 300007503, // 科技升级冷却未结束
        FAMILY_TECH_MEMBER_LIMIT = 300007504, // 玩家贡献达到上限
        FAMILY_TECH_CON_NOT_ENOUGH = 300007505,  // 贡献不足，升级失败
        FAMILY_TECH_FUND_NOT_ENOUGH = 300007506, // 玩家资金不足

        //激活码使用过
        ACTIVATE_CODE_ALREADY_USED = 300007507,
        //激活码已激活
        ACTIVATE_CODE_ALREADY_ACTIVATE = 300007508,
        //激活码已过期
        ACTIVATE_CODE_ALREADY_EXPIRE = 300007509,
        //激活码不存在
        ACTIVATE_CODE_NOT_EXIST = 300007510,

        // 超级折扣购买失败
        SUPER_SALE_OPEN_TIME_ERR = 300007511,

        VIP_LEVEL_NOT_ENOUGH = 300007512,//vip等级不足

        OPEN_FUND_HAS_ALREADY_BUY = 300007513,  //开服基金已购买

        G360_CHECK_CODE_SYSTEM_BUSY = 300007514,  // 系统繁忙.
        G360_CHECK_CODE_ONLINE_FIRST = 300007515,  // 请在线领取.
        G360_CHECK_CODE_ALREADY_GET = 300007516,  // 已领取.
        G360_CHECK_CODE_NOT_ONLINE = 300007517,  // 请下线后再试.
        G360_CHECK_CODE_ALREADY_FINISH = 300007518,  // 已完成.
        G360_CHECK_CODE_NOT_CONIFG = 300007519, //  暂无该评价.
        G360_CHECK_CODE_WAIT = 300007520,//  暂缓评价.

        MOBILE_CHECK_GET_CODE_ERR = 300007521,	// 系统繁忙，获取验证码失败

        MOBILE_CHECK_GET_CODE_MORE_THAN_TEN = 300007522,

        MOBILE_CHECK_ERR = 300007523,

        MOBILE_CHECK_ALREADY_BIND = 300007524,//  你已经绑定过手机

        MOBILE_CHECK_NUM_ALREADY_BIND_OTHER = 300007525,//  该号码已经绑定

        MOBILE_CHECK_CODE_INVALIDE = 300007526,

        MOBILE_CHECK_GET_CODE_NUM_INVALIDE = 300007527,

        /// <summary>
        /// JUE_ROAD codes take 300007528 and 300007529, then resume at 300007533 to 300007537. The
        /// OPEN_CHALLENGE codes declared below them fill 300007530 to 300007532.
        /// </summary>
        JUE_ROAD_NOT_FINISH = 300007528, //   深图未完成.
        JUE_ROAD_TIME_LIMIT = 300007529, // 时间未到.

        JUE_ROAD_BAOXIANG_ALREADY_GET = 300007533, // 宝箱已领取
        JUE_ROAD_STARS_NOT_ENOUGHT = 300007534, // 星数不足
        JUE_ROAD_PRE_NODE_FIRST = 300007535, // 要先通关前置节点
        JUE_ROAD_NODE_STATE_ERR = 300007536, // 节点状态不正确
        JUE_ROAD_FREE_TIME_LIMIT = 300007537, // 今日次数已用完

        OPEN_CHALLENGE_TIME_END = 300007530,   // 开服挑战 - 开服挑战活动期间才能挑战.
        OPEN_CHALLENGE_HAS_ALREADY_GET = 300007531,   // 开服挑战 - 没有可领取的奖励项(奖励领取完了或成功率不足)
        OPEN_CHALLENGE_CAN_NOT_GET_REWARD = 300007532,   // 开服挑战 - 成功率不足，不能领取当日的挑战奖励

        /// <summary>
        /// 300007538 follows the last JUE_ROAD value, 300007537, and is the only XUNLEI member.
        /// </summary>
        XUNLEI_JINZUAN_VIP_INOF_SYSERR = 300007538,

        /// <summary>
        /// WORLD_BOSS codes run from 300007539 to 300007546. Their names parallel the FAMILY_BOSS
        /// fight, relive, hurt and reward codes, but the values are separate, so code that checks
        /// one set does not match the other.
        /// </summary>
        WORLD_BOSS_FIGHT_END = 300007539,// 战斗已经结束
        WORLD_BOSS_FIGHT_NOT_START = 300007540, // 战斗未开始
        WORLD_BOSS_PLAYER_RELIVE_CD = 300007541,  // 战神疗伤CD未结束
        WORLD_BOSS_BOSS_HAS_ALREADY_DEAD = 300007542, // BOSS已被击杀
        WORLD_BOSS_TOTAL_HURT_NOT_ENOUGH = 300007543, // 造成的伤害不足
        WORLD_BOSS_HURT_REWARD_ALREADY_GET = 300007544,    // 已经领取伤害奖励
        WORLD_BOSS_NO_REWARD_CAN_GET = 300007545, // 没有可领取的击杀奖励
        WORLD_BOSS_CALL_NEXT_WAVE = 300007546, // 全服召唤下一波

        /// <summary>
        /// ZHUAN_PAN, ZHUNA_PAN and LUCK_TREE codes take 300007560 to 300007564 consecutively.
        /// </summary>
        ZHUAN_PAN_NOT_IN_LOTTERY_TIME = 300007560,   // 非转盘奖励抽奖时间
        ZHUNA_PAN_NOT_IN_ACTIVITY_TIME = 300007561,   // 非转盘活动时间
        LUCK_TREE_NOT_IN_LOTTERY_TIME = 300007562,   // 非摇钱树抽奖时间
        LUCK_TREE_NOT_IN_ACTIVITY_TIME = 300007563,   // 非摇钱树活动时间
        LUCK_TREE_REWARD_HAS_ALREADY_GET = 300007564, // 摇钱树已领取
        /// <summary>
        /// Despite its LUCK_TREE prefix, this value lies in the 3000045xx range, not beside the
        /// 3000075xx luck tree codes. A range test on 300007560 to 300007564 therefore excludes it.
        /// </summary>
        LUCK_TREE_LEVEL_LIMIT_50 = 300004565,  //等级过低，需50级后抽

        /// <summary>
        /// Scene codes 300008001 to 300008005 open the 3000080xx block.
        /// </summary>
        SCENE_NOT_EXIST = 300008001,
        CANNOT_ENTER_SCENE = 300008002,
        SCENE_LV_LIMIT = 300008003,
        PLAYER_NOT_IN_SCENE = 300008004,
        TARGET_NOT_IN_SCENE = 300008005,

        /// <summary>
        /// Stage and battle codes run unbroken from 300008020 to 300008039. The run includes the
        /// two members with summaries and continues through STAGE_CANNOT_OPEN_BOX.
        /// </summary>
        STAGE_STATUS = 300008020,
        STAGE_ONE_TIME = 300008021,
        COMMON_STAGE_NOT_PASSED = 300008022,
        PREV_STAGE_NOT_PASSED = 300008023,
        CHECK_FIGHT_RESULT_FAILED = 300008024,
        STAGE_STAR_ERR = 300008025,

        STAMINA_NOT_ENOUGH = 300008026,
        STAGE_FREE_TIME_NOT_ENOUGH = 300008027,
        /// <summary>
        /// 不在正确的场景
        /// </summary>
        NOTIN_CORRECT_SCENE = 300008028,
        /// <summary>
        /// 菁英副本次数限制
        /// </summary>
        ELITE_STAGE_COUNT_LIMIT = 300008029,

        /// <summary>
        /// Battle-state codes continue the same sequence; 300008030 directly follows
        /// ELITE_STAGE_COUNT_LIMIT at 300008029.
        /// </summary>
        ALREADY_IN_BTL = 300008030,
        NOT_IN_BTL = 300008031,
        BTL_RESULT_CHECK_FAILED = 300008032,
        STAGE_NOT_EXIST = 300008033,
        CHAPTER_AWARDED = 300008034,
        CHAPTER_STAR_NOT_ENOUGH = 300008035,
        STAGE_SD_COUNT = 300008036,
        STAGE_RESET_COUNT = 300008037,
        NOT_IN_CORRECT_BTL = 300008038,
        STAGE_CANNOT_OPEN_BOX = 300008039,

        /// <summary>
        /// 不存在的精英副本
        /// </summary>
        ELITE_INVADE_NOT_EXIST = 300008050,
        /// <summary>
        /// 精英副本已经通关
        /// </summary>
        ELITE_INVADE_FINISHED = 300008051,
        /// <summary>
        /// 不在开放时间
        /// </summary>
        NOT_IN_TIME = 300008052,
        /// <summary>
        /// 等级不足
        /// </summary>
        LEVEL_NOT_ENOUGH = 300008053,
        /// <summary>
        /// 战斗力不足
        /// </summary>
        ABILITY_NOT_ENOUGH = 300008054,

        /// <summary>
        /// MAIL codes are consecutive from 300008100 to 300008103.
        /// </summary>
        MAIL_NOT_EXIST = 300008100,
        MAIL_TITLE_CONTENT_LEN = 300008101,
        MAIL_SEND_NAME_ERROR = 300008102,
        MAIL_MAX_SEND_NUM = 300008103,

        /// <summary>
        /// TASK codes take 300008150 to 300008152; the ACTIVITY codes after them use 300008160 to
        /// 300008165.
        /// </summary>
        TASK_NOT_EXIST = 300008150,
        TASK_ALREADY_FINISH = 300008151,
        TASK_NOT_FINISH = 300008152,
        /// <summary>
        /// 不存在的活动
        /// </summary>
        ACTIVITY_NOT_EXIST = 300008160,
        /// <summary>
        /// 活动尚未完成
        /// </summary>
        ACTIVITY_NOT_FINISH = 300008161,
        /// <summary>
        /// Continues the ACTIVITY run; with the two summarised members above it, the run fills
        /// 300008160 to 300008165.
        /// </summary>
        ACTIVITY_ST_ERR = 300008162,
        ACTIVITY_REWARD_NOT_EXIST = 300008163,
        ACTIVITY_NOT_INTIME = 300008164,
        ACTIVITY_ALREADY_FINISH = 300008165,

        /// <summary>
        /// SWAP_ACTION codes are consecutive from 300008200 to 300008203.
        /// </summary>
        SWAP_ACTION_NOT_EXIST = 300008200,
        SWAP_ACTION_LEVEL_LIMIT = 300008201,
        SWAP_ACTION_COUNT_LIMIT = 300008202,
        SWAP_ACTION_LOGIC_ERR = 300008203,

        /// <summary>
        /// GUAJI codes run from 300008300 to 300008314. GJPVP_STEAL_NOT_ENOUGH, at 300008310,
        /// belongs to the same run despite its shorter prefix.
        /// </summary>
        GUAJI_BOSS_PASSED = 300008300,
        GUAJI_IN_BTL = 300008301,
        GUAJI_NANDU_NOT_OPEN = 300008302,
        GUAJI_NOT_OPEN = 300008303,
        GUAJI_BOSS_FIGHT_CD = 300008304,
        GUAJI_NOT_IN_OPENTM = 300008305,
        GUAJI_PVP_IMMU = 300008306,
        GUAJI_NOT_IN_RANK = 300008307,
        GUAJI_JINGLI_LIMIT = 300008308,
        GUAJI_PVP_ALREADY_GET_REWARD = 300008309,
        GJPVP_STEAL_NOT_ENOUGH = 300008310,
        GUAJI_CHANGE_PVPER_CD = 300008311,
        GUAJI_BAG_IS_FULL  = 300008312, // 挂机背包已满
        GUAJI_BOSS_LV_LIMIT = 300008313, //挂机BOSS关卡未解锁
        GUAJI_PVP_RANK_NOT_REFRESH = 300008314, // 挂机PVP未更换

        /// <summary>
        /// TEAM codes fill 300008400 to 300008410 with no gaps.
        /// </summary>
        TEAM_ENTER_APPLYER = 300008400,
        TEAM_NOT_EXIST = 300008401,
        TEAM_FULL = 300008402,
        TEAMPLAY_NOT_FOUND = 300008403,
        TEAM_CROSS_ERR = 300008404,
        TEAMMEM_ALREADY_IN_TEAM = 300008405,
        TEAM_NOT_START_YET = 300008406,
        TEAM_STOP_NOT_ALLOWED = 300008407,
        TEAM_DISMISS_NOT_ALLOWED = 300008408,
        TEAM_KICK_NOT_ALLOWED = 300008409,
        TEAM_CREATE_ERR = 300008410,

        /// <summary>
        /// CW and camp codes skip 300008421. CAMP_KIND_NOT_IN_RANGE, at 300008424, sits inside the
        /// CW run.
        /// </summary>
        CW_NOT_IN_ABILITY_RANK = 300008420,// 战力排行不符合要求
        CW_NOT_IN_REGISTER = 300008422,// 没有报名
        CW_NOT_GENERAL = 300008423,// 玩家有国家
        CAMP_KIND_NOT_IN_RANGE = 300008424,  // 国家不存在
        CW_VOTE_NOT_ENOUGH = 300008425,// 投票不足

        /// <summary>
        /// AUCTION codes skip 300008510, between AUCTION_ITEM_CANNOT_SELL and
        /// AUCTION_SELLBWCNT_LIMIT.
        /// </summary>
        AUCTION_NOT_OPEN = 300008500,
        AUCTION_PRICE_ERR = 300008501,
        AUCTION_BAOWU_CANNOT_BE_SELL = 300008502,
        AUCTION_CANNOT_SELL = 300008503,
        AUCTION_HAS_BUYER = 300008504,
        AUCTION_AUTO_BID = 300008505,
        AUCTION_NO_ITEM = 300008506,
        AUCTION_REPEAT_BID = 300008507,
        AUCTION_BUY_SELF = 300008508,
        AUCTION_ITEM_CANNOT_SELL = 300008509,
        AUCTION_SELLBWCNT_LIMIT = 300008511,
        AUCTION_SELLITEMCNT_LIMIT = 300008512,
        AUCTION_BUY_PRICE_ERR = 300008513,

        /// <summary>
        /// MJTX codes are consecutive from 300008550 to 300008552.
        /// </summary>
        MJTX_CANNOT_GET_REWARD = 300008550,
        MJTX_POS_CANNOT_ATK = 300008551,
        MJTX_CANNOT_ENTER_NEXT_LEVEL = 300008552,

        // 投资中心子活动条件不满足
        FUND_CHARGE_CONDITION_NOT_ENOUGH = 300008600,
        /// <summary>
        /// Fund codes run to 300008605, the largest value with the 300 prefix in the enum.
        /// </summary>
        FUND_HAS_BUY = 300008601,
        CANNOT_GET_FUND_REWARD = 300008602,
        FUND_REWARD_ALREADY_GET = 300008603,
        FUND_REWARD_TM_ERR = 300008604,
        FUND_BUY_TM_ERR = 300008605,

        /// <summary>
        /// The 350000xxx block opens with hero codes. STATIC_DATA_NOT_EXIST, declared after them,
        /// fills the value 350000004 that they skip.
        /// </summary>
        HERO_NOT_EXIST = 350000001,
        HERO_LEVEL_OVER_PLAYER = 350000002,
        HERO_LEVEL_MAX = 350000003,
        HERO_NUM_OVER_MAX = 350000005,
        HERO_NOT_ENOUGH = 350000006,
        HERO_IS_NULL = 350000007,     // 神将不存在
        HERO_LEVEL_NOT_ENOUGH = 350000008,// 等级不足
        HERO_SHENGJIE_MAX = 350000009,// 已经升到最高阶

        STATIC_DATA_NOT_EXIST = 350000004,
        /// <summary>
        /// BUZHEN and BAOWU codes run unbroken from 350000149 to 350000163.
        /// </summary>
        BUZHEN_BTL_HERO_NOT_ENOUGH = 350000149,
        BUZHEN_OVER_MAX_NUM = 350000150,
        BUZHEN_PLAYER_DOWN = 350000151,
        BUZHEN_NOT_SAME = 350000152,
        BUZHEN_POS_NOT_OPEN = 350000153,
        BAOWU_NOT_EXISTS = 350000154,
        BAOWU_MOSHI_NOT_SAME = 350000155,
        BAOWU_STRENGTH_OVER = 350000156,
        BAOWU_MOSHI_OPEN_LIMIT = 350000157,
        BAOWU_MOSHI_NOT_OPEN = 350000158,
        BAOWU_KEYIN_MAX_LEVEL = 350000159,
        BAOWU_QUALITY_LOW = 350000160,
        BAOWU_OVER_MAX_NUM = 350000161,
        BAOWU_IN_BINDING = 350000162,  // 宝物已被玩家装备
        BAOWU_IN_AUCTION = 350000163,

        /// <summary>
        /// FAMILY codes are consecutive from 350000200 to 350000209.
        /// </summary>
        FAMILY_ABILITY_LIMIT = 350000200,
        FAMILY_MEMBER_OVER = 350000201,
        FAMILY_MEMBER_CD_TIME = 350000202,
        FAMILY_AUTH_NOT_ENOUGH = 350000203,
        FMAILY_BEEN_APPLYED = 350000204,
        FAMILY_DONATE_SCORE_NOT = 350000205,
        FAMILY_REWARD_RECEIVED = 350000206,
        FAMILY_NOT_EXISTS = 350000207,
        FAMILY_NAME_SAME = 350000208,
        FAMILY_QUIT_LIMIT = 350000209,

        // 神秘商店购买商品失败, 需要刷新相应系统的数据
        SHOP_ITEM_CONDITION_ERR = 350000301,
        // 刷新商品列表失败
        SHOP_REFRESH_ERR = 350000302,
        // 刷新时间过短
        SHOP_REFRESH_TIME_OVER = 350000303,
        // 商城物品已达到可购买次数
        MALL_OVER_NUM = 350000321,
        // 购买次数大于最大购买次数
        BUY_TIME_OVER_LIMIT = 350000322,
        // 体力超过最大上限
        STAMINA_OVER_MAX = 350000323,
        // 商城物品不存在
        SHOP_ITEM_NOT_EXISTS = 350000324,
        // 存档币超过上限
        SHOP_COIN_CONSUME_LIMIT = 300000325,

        /// <summary>
        /// Declared before the CLOTHES codes but valued higher, at 350000400. The shop group above
        /// it ends with a member at 300000325, which falls in the 3000000xx general range rather
        /// than the 350000xxx range around it.
        /// </summary>
        GJJINGLI_TIMES_BUY_OVER_MAX = 350000400,

        /// <summary>
        /// CLOTHES codes are consecutive from 350000350 to 350000352.
        /// </summary>
        CLOTHES_SEX_WRONG = 350000350,// 性别不对
        CLOTHES_EXISTS = 350000351,// 已经拥有这套服装
        CLOTHES_NOT_ACTIVE = 350000352,// 没有激活

        # region 礼包
        /// <summary>
        /// 领取礼包成功
        /// </summary>
        GET_SERIAL_SUCCESS = 350010000,

        /// <summary>
        /// 礼包有误,请确认.
        /// </summary>
        GET_SERIAL_VERIFY_ERR = 350010001,

        /// <summary>
        /// 礼包领取失败.
        /// </summary>
        GET_SERIAL_DEADLINE = 350010002,

        /// <summary>
        /// 礼包有误,请确认
        /// </summary>
        GET_SERIAL_LACK_PARAM = 350010003,

        /// <summary>
        /// 这个礼包您已经领取过了
        /// </summary>
        GET_SERIAL_USEOUT = 350010004,

        /// <summary>
        /// 礼包领取失败,请稍后再试.
        /// </summary>
        GET_SERIAL_UNKNOWN_ERR = 350010005,

        /// <summary>
        /// 礼包领取失败,请稍后再试.
        /// </summary>
        GET_SERIAL_PARSE_ERR = 350010006,

        /// <summary>
        /// 抱歉，您不符合领取此礼包的资格.
        /// </summary>
        GET_SERIAL_NO_QUALIFICATION = 350010007,

        /// <summary>
        /// 领取礼包过于频繁
        /// </summary>
        GET_SERIAL_FREQUENTLY = 350010008,

        /// <summary>
        /// Ends the 3500100xx run begun at 350010000. GET_SERIAL_SUCCESS in that run is non-zero,
        /// so a comparison against OK alone reports it as not OK.
        /// </summary>
        NET_ERROR = 350010009,
        # endregion

        // 求赞
        GAME_LIKE_REWARD_GET_ERROR = 350010010,

        /// <summary>
        /// CHARM_RANK codes are consecutive from 350010020 to 350010022.
        /// </summary>
        CHARM_RANK_NOT_YOUR_FRIEND = 350010020,
        CHARM_RANK_NOT_ENOUGH = 350010021,		// 自己魅力不足
        CHARM_RANK_NOT_IN_TIME = 350010022,		// 不是赠送时间 

        /// <summary>
        /// FAMILY_DONATE codes fill 350010030 to 350010037. 350010037 is the largest value with the
        /// 350 prefix.
        /// </summary>
        FAMILY_DONATE_DAILY_LIMIT = 350010030,	//捐献次数不足
        FAMILY_DONATE_FULL_BOX = 350010031,	//家族资金已满
        FAMILY_DONATE_ITEM_ERROR = 350010032,	//领取道具失败
        FAMILY_DONATE_NO_RECEIVE = 350010033,	//今日您才家族捐献礼包未领取
        FAMILY_DONATE_ALREADY_DONATE = 350010034,	//您今日已领取捐献礼包
        FAMILY_DONATE_CASE_ERROR = 350010035,	//领取捐献礼包错误
        FAMILY_DONATE_DONATELIMIT = 350010036,	//家族捐献不足1000次可领取
        FAMILY_DONATE_DONATE_NUM_ERROR = 350010037,//家族捐献金额不能少于1怒点

        // 神将提升失败
        HERO_CHANGE_GROUP_LEVEL_ERROR = 109001030,
        /// <summary>
        /// HERO_CHANGE codes from 109001030 to 109001035 are the smallest values after OK and ERROR
        /// and lie outside both the 300 and 350 prefixes.
        /// </summary>
        HERO_CHANGE_QUALITY_ERROR = 109001031,
        HERO_CHANGE_ONPLACE_ERROR = 109001032,
        HERO_CHANGE_ONSUPPORT_ERROR = 109001033,
        HERO_CHANGE_PEIYANG_ERROR = 109001034,
        /// <summary>
        /// Last member below 300000000. The members after it use values between 999900521 and
        /// 999920691, still under int.MaxValue (2147483647), so every value fits the enum's default
        /// int underlying type.
        /// </summary>
        HERO_CHANGE_SAME_ERROR = 109001035,

        // 活动时间已过，战斗待定
        ACTIVITY_TIME_ERR = 999900521,
        // 重复选择了属性，属性id重复	
        REPEAT_SELECT = 999902690,
        // 国家不存在
        COUNTRY_NOT_EXIST = 999920691,
        // 不在集结阶段	
        NOT_IN_MASS_STAGE = 999902696
    }
}
