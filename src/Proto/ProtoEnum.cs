/*
 * Declares integer-backed protocol enums, each member pinned to an explicit number. Most start at
 * 1 and have no zero member, so a default field reads as 0, which matches no name; FamilyPost
 * starts at APPLY = 0 instead. Casting an unlisted integer gives an unnamed value rather than an
 * error, so a switch on these types sees such values only in its default branch.
 */
namespace Proto
{
    public enum ARENAREWARDSTATUS
    {
        REWARD_NOT_AVAILABLE = 1,
        REWARD_AVAILABLE = 2,
        REWARD_ALREADY_GET = 3,
    }

    /// <summary>
    /// Successes are 1 and 2 and failures are 3 and 4; UNSELL and BUY_ERR follow at 5 and 6.
    /// </summary>
    public enum AUCTION
    {
        BUY_SUC = 1,
        SELL_SUC = 2,
        BUY_FAIL = 3,
        SELL_FAIL = 4,
        UNSELL = 5,
        BUY_ERR = 6,
    }

    public enum BGSTATUS
    {
        BG_NOT_REG = 1,
        BG_WAIT = 2,
        BG_IN_BTL = 3,
    }
}

#pragma warning disable CS0419
#pragma warning disable CS1591
#pragma warning disable CS1571
#pragma warning disable CS0612

namespace Proto
{
    public enum FamilyLogType
    {
        ADD = 1,
        QUIT = 2,
        KICK = 3,
        APPOINT = 4,
        DONATE = 5,
        LEVEL = 6,
    }
}

namespace Proto
{
    /// <summary>
    /// Values rise from APPLY = 0 to LEADER = 14; the nine middle members form three runs of three,
    /// CJ, ZJ and GJ, with suffixes S, E and C.
    /// </summary>
    public enum FamilyPost
    {
        APPLY = 0,
        NEWBEE = 1,
        SOLIDER = 2,
        CJ_S = 3,
        ZJ_S = 4,
        GJ_S = 5,
        CJ_E = 6,
        ZJ_E = 7,
        GJ_E = 8,
        CJ_C = 9,
        ZJ_C = 10,
        GJ_C = 11,
        YUANLAO = 12,
        VICE = 13,
        LEADER = 14,
    }
}

namespace Proto
{
    /// <summary>
    /// Numbering runs from 1 to 13 with no gaps, and the three AUC_ members sit together at 8, 9
    /// and 10.
    /// </summary>
    public enum MAILKIND
    {
        SYSTEM = 1,
        USER = 2,
        FAMILY = 3,
        YUNBIAO = 4,
        FAMILY_STAGE = 5,
        GM = 6,
        ZL = 7,
        AUC_BUY_SUC = 8,
        AUC_BUY_FAIL = 9,
        AUC_SELL_SUC = 10,
        OPEN_CHALLENGE = 11,
        WORLD_BOSS = 12,
        ZHUAN_PAN = 13,
    }
}

namespace Proto
{
    /// <summary>
    /// READ is 1 and UNREAD is 2, so a zero value is neither.
    /// </summary>
    public enum MAILSTATUS
    {
        READ = 1,
        UNREAD = 2,
    }
}

namespace Proto
{
    /// <summary>
    /// Numbering is not contiguous: it runs from 1 to 20, then TOWER stands alone at 29, then a
    /// block runs from 100 to 107. A range check cannot assume one run of values.
    /// </summary>
    public enum OPSTATIC
    {
        TUAN_GOU = 1,
        TUAN_GOU_REWARD = 2,
        TUAN_GOU_TM = 3,
        ZHUAN_PAN_ITEM = 4,
        ZHUAN_PAN_COST = 5,
        ZHUAN_PAN_REWARD = 6,
        ZHUAN_PAN_SHOP = 7,
        ZHUAN_PAN_TIME = 8,
        LUCK_TREE_LEVEL = 9,
        LUCK_TREE_REWARD = 10,
        LUCK_TREE_WORLD_REWARD = 11,
        LUCK_TREE_SCORE = 12,
        LUCK_TREE_SHOP = 13,
        LUCK_TREE_TIME = 14,
        MINE_SWEEP_REWARD_ITEM = 15,
        MINE_SWEEP_RANK_REWARD = 16,
        MINE_SWEEP_PRICE = 17,
        MINE_SWEEP_OPEN = 18,
        FUND = 19,
        MINE_SWEEP_SHOP = 20,
        TOWER = 29,
        BUY_DOUBLE_TIME = 100,
        BUY_DOUBLE_SHOP = 101,
        CHARM_RANK_TIME = 102,
        CHARM_RANK_SHOP_WEB = 103,
        CHARM_RANK_AWARD = 104,
        GODDES_TIME = 105,
        GODDES_AWARD = 106,
        GODDES_DROP = 107,
    }
}

namespace Proto
{
    public enum PLAYERSEX
    {
        MALE = 1,
        FEMALE = 2,
    }
}

namespace Proto
{
    /// <summary>
    /// Has a single member, so any other value, including 0, is unnamed.
    /// </summary>
    public enum SBRKIND
    {
        SBR_BG = 1,
    }
}

namespace Proto
{
    public enum SDKIND
    {
        SD_LOGIN = 1,
        SD_SHOP = 2,
        SD_TASK = 3,
    }
}

namespace Proto
{
    public enum SDSTATUS
    {
        SD_AVAILABLE = 1,
        SD_NOT_AVAILABLE = 2,
        SD_ALREADY_GET = 3,
    }
}

namespace Proto
{
    public enum SELECTENEMY
    {
        KIND_MJTX = 1,
    }
}

namespace Proto
{
    /// <summary>
    /// Ids 1 to 47 are contiguous and 48 and 49 are unused. The ASSIS_ block takes 50 to 53, and
    /// MAX = 100 sits above every other member.
    /// </summary>
    public enum SETTINGITEM
    {
        MUSIC_OPEN = 1,
        SOUND_OPEN = 2,
        FRIEND_CANADD = 3,
        FRIEND_CANMAIL = 4,
        NEW_PLAYER_GUIDE_1 = 5,
        NEW_PLAYER_GUIDE_2 = 6,
        GAME_QUALITY = 7,
        RESOLUTION_RATIO = 8,
        UI_ANIMATION = 9,
        PEOPLE_DIAPLAY_AVALIABLE = 10,
        ANTI_ALIAS = 11,
        DISPLAY_OTHER_PLAYERS = 12,
        DYING_FLASH = 13,
        SCENE_SEPCIAL_EFFECT = 14,
        OTHERS_SEPCIAL_EFFECT = 15,
        OTHERS_TITLE = 16,
        NPC_DISPLAY = 17,
        SOUND_QUALITY = 18,
        MAIN_VOLUME = 19,
        BACKGROUND_VOLUME = 20,
        BATTLE_VOLUME = 21,
        SYSTEM_VOLUME = 22,
        UI_VOLUME = 23,
        DIALOG_VOLUME = 24,
        REFUSE_ALL = 25,
        REFUSE_FRIEND_REQUEST = 26,
        REFUSE_STRANGER_DIALOG = 27,
        REFUSE_GUILT_REQUEST = 28,
        REFUSE_ALL_DIALOG = 29,
        REFUSE_PVP = 30,
        REFUSE_STRANGER_MAIL = 31,
        PAYMENT_HINT_ALL = 32,
        PAYMENT_HINT1 = 33,
        PAYMENT_HINT2 = 34,
        PAYMENT_HINT3 = 35,
        PAYMENT_HINT4 = 36,
        PAYMENT_HINT5 = 37,
        PAYMENT_HINT6 = 38,
        PAYMENT_HINT7 = 39,
        PAYMENT_HINT8 = 40,
        PAYMENT_HINT9 = 41,
        PAYMENT_HINT10 = 42,
        VERSION_ID = 43,
        LOG_1 = 44,
        LOG_2 = 45,
        FIRST_CHARGE_PANEL = 46,
        XINSHOU_TIPS = 47,
        ASSIS_BATTLEFIELD = 50,
        ASSIS_SHENYUAN = 51,
        ASSIS_MYSTERYSHOP = 52,
        ASSIS_SHOP = 53,
        MAX = 100,
    }
}

namespace Proto
{
    public enum TMAKIND
    {
        START_FIGHT = 1,
        EXTRA_REWARD = 2,
        KILLED = 3,
        AUTOTEAM = 4,
    }
}

namespace Proto
{
    /// <summary>
    /// Starts at 14 rather than 1, with START and END at either side of the three inner kinds at 15
    /// to 17.
    /// </summary>
    public enum TPKIND
    {
        START = 14,
        GUAJI = 15,
        BG = 16,
        CTEAM = 17,
        END = 18,
    }
}
