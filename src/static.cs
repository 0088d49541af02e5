/*
 * Defines one row type per static data table, each deriving from StcVoBase. Each type names its
 * table in STC_NAME and its key column in PRIMARY_KEY. Its Parse override copies a row of string
 * cells into fields strictly by position, converting int columns with int.Parse under the current
 * culture and float columns with the invariant culture. A failure, such as a short row, a blank or
 * non-numeric int cell, or a null array, is caught and logged with the table name. The fields set
 * before the failing cell stay filled and the rest keep their prior values.
 */
using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// 静态数据Vo基类
/// </summary>
public class StcVoBase {
	public StcVoBase() {
	}

    /// <summary>
    /// The base Parse ignores the row, so a row type without its own override keeps every field at
    /// its default.
    /// </summary>
    public virtual void Parse(string[] data)
    {
    }
}

/// <summary>
/// A row needs 24 cells: cells 0, 4 and 6 must be integers and the other 21 are kept as text, with
/// cells 8 to 23 going to vip0 through vip15 in order.
/// </summary>
public class Stc14DayTaskVo : StcVoBase {
	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_14_day_task";
	
	public int id;
	public string name;
	public string des;
	public string loginreward;
	public int taskTitle;
	public string taskcontent;
	public int taskTitle_1;
	public string taskContent_1;
	public string vip0;
	public string vip1;
	public string vip2;
	public string vip3;
	public string vip4;
	public string vip5;
	public string vip6;
	public string vip7;
	public string vip8;
	public string vip9;
	public string vip10;
	public string vip11;
	public string vip12;
	public string vip13;
	public string vip14;
	public string vip15;

	public Stc14DayTaskVo() {
	}

    public override void Parse(string[] data)
    {
        // Example: a row of 20 cells fills everything through vip11, then data[20] throws, the
        // error is logged, and vip12 to vip15 keep their previous values.
        try
        {
            id = int.Parse(data[0]);
            name = data[1];
            des = data[2];
            loginreward = data[3];
            taskTitle = int.Parse(data[4]);
            taskcontent = data[5];
            taskTitle_1 = int.Parse(data[6]);
            taskContent_1 = data[7];
            vip0 = data[8];
            vip1 = data[9];
            vip2 = data[10];
            vip3 = data[11];
            vip4 = data[12];
            vip5 = data[13];
            vip6 = data[14];
            vip7 = data[15];
            vip8 = data[16];
            vip9 = data[17];
            vip10 = data[18];
            vip11 = data[19];
            vip12 = data[20];
            vip13 = data[21];
            vip14 = data[22];
            vip15 = data[23];
        }
        catch (Exception e)
        {
            // The exception is logged and not rethrown, so a caller of Parse gets no signal that
            // the row was only partly filled.
            Debug.LogError("Parse table static_14_day_task Error : " + e.ToString());
        }
    }

}

/// <summary>
/// Needs 4 cells: id and frame_rate are integers from cells 0 and 2, while path and blendmode stay
/// as text.
/// </summary>
public class Stc2dSpecialEffectVo : StcVoBase {
	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_2d_special_effect";
	
	public int id;
	public string path;
	public int frame_rate;
	public string blendmode;

	public Stc2dSpecialEffectVo() {
	}

    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            path = data[1];
            frame_rate = int.Parse(data[2]);
            blendmode = data[3];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_2d_special_effect Error : " + e.ToString());
        }
    }

}

/// <summary>
/// Needs 5 cells; player_rank and display_rank are kept as raw text with no parsing, while cells 0,
/// 2 and 4 must be integers.
/// </summary>
public class StcArenaRankDisplayVo : StcVoBase {
	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_arena_rank_display";
	
	public int id;
	public string player_rank;
	public int display_type;
	public string display_rank;
	public int interval;

	public StcArenaRankDisplayVo() {
	}

    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            player_rank = data[1];
            display_type = int.Parse(data[2]);
            display_rank = data[3];
            interval = int.Parse(data[4]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_arena_rank_display Error : " + e.ToString());
        }
    }
}

/// <summary>
/// Needs 3 cells: integer id and type, then condition stored as text.
/// </summary>
public class StcAssistantLevelVo : StcVoBase {
	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_assistant_level";
	
	public int id;
	public int type;
	public string condition;

	public StcAssistantLevelVo() {
	}

    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            type = int.Parse(data[1]);
            condition = data[2];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_assistant_level Error : " + e.ToString());
        }
    }
}

/// <summary>
/// Its key column is itemid rather than id. All three cells must be integers, so a blank cost cell
/// makes int.Parse throw and leaves duidie_num unset.
/// </summary>
public class StcAuctionVo : StcVoBase {
	public const string PRIMARY_KEY = "itemid";
	
	public const string STC_NAME = "static_auction";
	
	public int itemid;
	public int cost;
	public int duidie_num;

	public StcAuctionVo() {
	}

    public override void Parse(string[] data)
    {
        try
        {
            itemid = int.Parse(data[0]);
            cost = int.Parse(data[1]);
            duidie_num = int.Parse(data[2]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_auction Error : " + e.ToString());
        }
    }
}

/// <summary>
/// desc is an int here, so a non-numeric desc cell fails parsing and is only logged, with id and
/// kind already set.
/// </summary>
public class StcAuthorityVo : StcVoBase {
	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_authority";
	
	public int id;
	public int kind;
	public int desc;

	public StcAuthorityVo() {
	}

    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            kind = int.Parse(data[1]);
            desc = int.Parse(data[2]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_authority Error : " + e.ToString());
        }
    }
}

/// <summary>
/// Of the 11 cells, 5 and 9 are text, 6 is the float and the rest are integers; a failure at cell 6
/// leaves baowu_type, baowu_quality, desc and piece unset.
/// </summary>
public class StcBaowuAttrVo : StcVoBase {
	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_baowu_attr";
	
	public int id;
	public int quality;
	public int kind;
	public int attr;
	public int level;
	public string random;
	public float fix;
	public int baowu_type;
	public int baowu_quality;
	public string desc;
	public int piece;

	public StcBaowuAttrVo() {
	}

    /// <summary>
    /// Needs at least 11 cells. The float column is parsed with the invariant culture, so a dot is
    /// its decimal separator.
    /// </summary>
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            quality = int.Parse(data[1]);
            kind = int.Parse(data[2]);
            attr = int.Parse(data[3]);
            level = int.Parse(data[4]);
            random = data[5];
            // float.Parse uses the invariant culture, so the cell must use a dot as its decimal
            // separator.
            fix = float.Parse(data[6], CultureInfo.InvariantCulture);
            baowu_type = int.Parse(data[7]);
            baowu_quality = int.Parse(data[8]);
            desc = data[9];
            piece = int.Parse(data[10]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_baowu_attr Error : " + e.ToString());
        }
    }
}

/// <summary>
/// Needs 10 cells: 0 to 6 are integers, 7 and 8 are text, and 9 is the float; cost and normal_attr
/// are stored unparsed.
/// </summary>
public class StcBaowuFuwenKeyinVo : StcVoBase {
	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_baowu_fuwen_keyin";
	
	public int id;
	public int quality;
	public int level;
	public int kind;
	public int exp;
	public int all_exp;
	public int add_exp;
	public string cost;
	public string normal_attr;
	public float fuwen_attr;

	public StcBaowuFuwenKeyinVo() {
	}

    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            quality = int.Parse(data[1]);
            level = int.Parse(data[2]);
            kind = int.Parse(data[3]);
            exp = int.Parse(data[4]);
            all_exp = int.Parse(data[5]);
            add_exp = int.Parse(data[6]);
            cost = data[7];
            normal_attr = data[8];
            // float.Parse uses the invariant culture here, as in the other float columns.
            fuwen_attr = float.Parse(data[9], CultureInfo.InvariantCulture);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_baowu_fuwen_keyin Error : " + e.ToString());
        }
    }
}

/// <summary>
/// Needs 8 cells, with integers in cells 0 to 5 and text in cells 6 and 7.
/// </summary>
public class StcBaowuKeyinVo : StcVoBase {
	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_baowu_keyin";
	
	public int id;
	public int itemid;
	public int level;
	public int exp;
	public int all_exp;
	public int add_exp;
	public string cost;
	public string add_attr;

	public StcBaowuKeyinVo() {
	}

    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            itemid = int.Parse(data[1]);
            level = int.Parse(data[2]);
            exp = int.Parse(data[3]);
            all_exp = int.Parse(data[4]);
            add_exp = int.Parse(data[5]);
            cost = data[6];
            add_attr = data[7];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_baowu_keyin Error : " + e.ToString());
        }
    }
}

/// <summary>
/// All six cells are integers, so any blank cell stops parsing at that column.
/// </summary>
public class StcBaowuStrengthVo : StcVoBase {
	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_baowu_strength";
	
	public int id;
	public int quality;
	public int level;
	public int exp;
	public int all_exp;
	public int playerLevel;

	public StcBaowuStrengthVo() {
	}

    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            quality = int.Parse(data[1]);
            level = int.Parse(data[2]);
            exp = int.Parse(data[3]);
            all_exp = int.Parse(data[4]);
            playerLevel = int.Parse(data[5]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_baowu_strength Error : " + e.ToString());
        }
    }
}

/// <summary>
/// need_score is stored as raw text; only cell 0 has to be an integer.
/// </summary>
public class StcBgeloIntvlVo : StcVoBase {
	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_bgelo_intvl";
	
	public int id;
	public string need_score;

	public StcBgeloIntvlVo() {
	}

    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            need_score = data[1];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_bgelo_intvl Error : " + e.ToString());
        }
    }
}

/// <summary>
/// Needs 16 cells, and only cells 1, 9 and 10 are text. A non-integer bg_open_date in cell 4 stops
/// parsing there, leaving that field and the 11 after it unset.
/// </summary>
public class StcBginfoVo : StcVoBase {
	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_bginfo";
	
	public int id;
	public string bg_name;
	public int bg_scene_id;
	public int bg_open_lv;
	public int bg_open_date;
	public int bg_player_num;
	public int bg_max_time;
	public int bg_vict_kind;
	public int bg_vict_num;
	public string bg_honor;
	public string bg_score;
	public int language_id;
	public int bg_kill_honor;
	public int bg_assist_honor;
	public int bg_first_kill_honor;
	public int bg_first_gather_honor;

	public StcBginfoVo() {
	}

    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            bg_name = data[1];
            bg_scene_id = int.Parse(data[2]);
            bg_open_lv = int.Parse(data[3]);
            bg_open_date = int.Parse(data[4]);
            bg_player_num = int.Parse(data[5]);
            bg_max_time = int.Parse(data[6]);
            bg_vict_kind = int.Parse(data[7]);
            bg_vict_num = int.Parse(data[8]);
            bg_honor = data[9];
            bg_score = data[10];
            language_id = int.Parse(data[11]);
            bg_kill_honor = int.Parse(data[12]);
            bg_assist_honor = int.Parse(data[13]);
            bg_first_kill_honor = int.Parse(data[14]);
            bg_first_gather_honor = int.Parse(data[15]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_bginfo Error : " + e.ToString());
        }
    }
}

/// <summary>
/// Same three-column layout as StcBklvIntvlVo: integer id, text need_lv, integer extend_id.
/// </summary>
public class StcBglvIntvlVo : StcVoBase {
	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_bglv_intvl";
	
	public int id;
	public string need_lv;
	public int extend_id;

	public StcBglvIntvlVo() {
	}

    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            need_lv = data[1];
            extend_id = int.Parse(data[2]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_bglv_intvl Error : " + e.ToString());
        }
    }
}

/// <summary>
/// Needs 6 cells; rank_range and award are stored as raw text, and title_id in cell 4 must be an
/// integer.
/// </summary>
public class StcBgrankAwardVo : StcVoBase {
	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_bgrank_award";
	
	public int id;
	public int kind;
	public string rank_range;
	public string award;
	public int title_id;
	public string title_name;

	public StcBgrankAwardVo() {
	}

    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            kind = int.Parse(data[1]);
            rank_range = data[2];
            award = data[3];
            title_id = int.Parse(data[4]);
            title_name = data[5];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_bgrank_award Error : " + e.ToString());
        }
    }
}

/// <summary>
/// Needs 10 cells: nine integers followed by npc_info as text in cell 9.
/// </summary>
public class StcBgresGatherVo : StcVoBase {
	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_bgres_gather";
	
	public int id;
	public int stage_id;
	public int display_npc;
	public int time_consume;
	public int yield;
	public int total_yield;
	public int reset_period;
	public int honor;
	public int team_honor;
	public string npc_info;

	public StcBgresGatherVo() {
	}

    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            stage_id = int.Parse(data[1]);
            display_npc = int.Parse(data[2]);
            time_consume = int.Parse(data[3]);
            yield = int.Parse(data[4]);
            total_yield = int.Parse(data[5]);
            reset_period = int.Parse(data[6]);
            honor = int.Parse(data[7]);
            team_honor = int.Parse(data[8]);
            npc_info = data[9];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_bgres_gather Error : " + e.ToString());
        }
    }
}

/// <summary>
/// Needs 6 cells; cells 1 to 4 are text, including title_need_num, which is not converted to a
/// number here.
/// </summary>
public class StcBgtitleIntvlVo : StcVoBase {
	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_bgtitle_intvl";
	
	public int id;
	public string tite_name;
	public string title_need_kind;
	public string title_need_num;
	public string title_reward;
	public int title_buff_id;

	public StcBgtitleIntvlVo() {
	}

    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            tite_name = data[1];
            title_need_kind = data[2];
            title_need_num = data[3];
            title_reward = data[4];
            title_buff_id = int.Parse(data[5]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_bgtitle_intvl Error : " + e.ToString());
        }
    }
}

/// <summary>
/// Same layout as StcBglvIntvlVo; a blank extend_id cell is logged while id and need_lv stay set.
/// </summary>
public class StcBklvIntvlVo : StcVoBase {
	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_bklv_intvl";
	
	public int id;
	public string need_lv;
	public int extend_id;

	public StcBklvIntvlVo() {
	}

    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            need_lv = data[1];
            extend_id = int.Parse(data[2]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_bklv_intvl Error : " + e.ToString());
        }
    }
}

/// <summary>
/// Integer columns are 0, 2 to 4, 6 to 14 and 22; text columns are 1, 5, 18 to 21 and 23; the three
/// floats sit in 15 to 17.
/// </summary>
public class StcBuffVo : StcVoBase {
	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_buff";
	
	public int id;
	public string name;
	public int node_id;
	public int quality;
	public int level;
	public string icon_id;
	public int init_layer;
	public int add_layer;
	public int max_layer;
	public int last_turn;
	public int last_turn_type;
	public int is_debuff;
	public int controllable;
	public int dispellable;
	public int effect_type;
	public float init_effect_value1;
	public float init_effect_value2;
	public float init_effect_value3;
	public string param1;
	public string param2;
	public string param3;
	public string display_effect_id;
	public int buff_show_id;
	public string desc;

	public StcBuffVo() {
	}

    /// <summary>
    /// Needs at least 24 cells. The three effect values are parsed with the invariant culture.
    /// </summary>
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            name = data[1];
            node_id = int.Parse(data[2]);
            quality = int.Parse(data[3]);
            level = int.Parse(data[4]);
            icon_id = data[5];
            init_layer = int.Parse(data[6]);
            add_layer = int.Parse(data[7]);
            max_layer = int.Parse(data[8]);
            last_turn = int.Parse(data[9]);
            last_turn_type = int.Parse(data[10]);
            is_debuff = int.Parse(data[11]);
            controllable = int.Parse(data[12]);
            dispellable = int.Parse(data[13]);
            effect_type = int.Parse(data[14]);
            // float.Parse uses the invariant culture, so the cell must use a dot as its decimal
            // separator.
            init_effect_value1 = float.Parse(data[15], CultureInfo.InvariantCulture);
            init_effect_value2 = float.Parse(data[16], CultureInfo.InvariantCulture);
            init_effect_value3 = float.Parse(data[17], CultureInfo.InvariantCulture);
            param1 = data[18];
            param2 = data[19];
            param3 = data[20];
            display_effect_id = data[21];
            // buff_show_id is parsed after the text columns, so a bad value here still leaves
            // param1 through display_effect_id set, but desc unset.
            buff_show_id = int.Parse(data[22]);
            desc = data[23];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_buff Error : " + e.ToString());
        }
    }

}
