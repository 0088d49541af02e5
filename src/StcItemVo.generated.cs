/*
 * Holds one row of static_item with thirty-nine cells, indexes 0 to 38. Parse reads them strictly
 * in index order: integers through int.Parse, text cells copied unchanged, and the stat block in
 * cells 15 to 28 as floats. Any exception, whether from a bad number, an overflow or a short row,
 * is caught and logged. Fields from the failing index onward keep their earlier values.
 */
using UnityEngine;
using System;
using System.Globalization;

public class StcItemVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_item";

    public int id;    // 编号/*type=2*/
    public string name;    // 名字/*type=1*/
    public int kind;    // 类型/*type=2*/
    public int quality;    // 品质/*type=2*/
    public int icon;    // 图标资源(icon_item)/*type=2*/
    public int show_id;    // 展示id/*type=2*/
    public string desc;    // 描述/*type=1*/
    public int need_level;    // 使用等级/*type=2*/
    public int max_have;    // 最大限制/*type=2*/
    public int max_num;    // 最多堆叠/*type=2*/
    public string extend_1;    // 额外数据1/*type=1*/
    public string extend_2;    // 额外数据2/*type=1*/
    public string extend_3;    // 额外数据3/*type=1*/
    public string extend_4;    // 额外数据4/*type=1*/
    public string extend_5;    // 额外数据5/*type=1*/
    public float hp;    // 生命值(血量)/*type=5*/
    public float attack;    // 物理攻击力/*type=5*/
    public float physical_defence;    // 物理防御力/*type=5*/
    public float magic_defence;    // 法术防御力/*type=5*/
    public float agility;    // 敏捷/*type=5*/
    public float hit_rating;    // 命中/*type=5*/
    public float dodge_rating;    // 闪避/*type=5*/
    public float block_rating;    // 格挡/*type=5*/
    public float crit_rating;    // 暴击/*type=5*/
    public float crit_damage_rating;    // 致命一击/*type=5*/
    public float resilience_rating;    // 防暴/*type=5*/
    public float rage_recovery;    // 士气回复/*type=5*/
    public float damage_increase_ratio;    // 附加伤害系数/*type=5*/
    public float treatment_increase_ratio;    // 附加治疗系数/*type=5*/
    public string sell_price;    // 出售价格/*type=1*/
    public string use_cost;    // 使用消耗/*type=1*/
    public int drop;    // 出售掉落表id/*type=2*/
    public string get_point;    // 前端跳转获取id/*type=1*/
    public int strength_id;    // 强化id/*type=2*/
    public int jinglian_id;    // 炼体id/*type=2*/
    public string get_point_des;    // 获取途径描述/*type=1*/
    public string special_des;    // 特殊标注描述/*type=1*/
    public int display_type;    // 宝物兑换途径显示方式/*type=2*/
    public int consume_activity;    // 消耗活动ID(为0默认不消耗活动中的物品)/*type=2*/

    public StcItemVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            // id is read first, so a bad id cell leaves every field unset, and a freshly
            // constructed object keeps id 0 and null strings.
            id = int.Parse(data[0]);
            name = data[1];
            kind = int.Parse(data[2]);
            quality = int.Parse(data[3]);
            icon = int.Parse(data[4]);
            show_id = int.Parse(data[5]);
            desc = data[6];
            // need_level, max_have and max_num must be integer text. A blank cell throws
            // FormatException before any extend_ string is stored.
            need_level = int.Parse(data[7]);
            max_have = int.Parse(data[8]);
            max_num = int.Parse(data[9]);
            // The five extend_ cells are stored exactly as given, with no splitting or trimming,
            // so their format is left to whatever code reads them.
            extend_1 = data[10];
            extend_2 = data[11];
            extend_3 = data[12];
            extend_4 = data[13];
            extend_5 = data[14];
            // These 14 float cells are read with the invariant culture. One bad cell
            // here leaves every later field, including drop and consume_activity, unset.
            hp = float.Parse(data[15], CultureInfo.InvariantCulture);
            attack = float.Parse(data[16], CultureInfo.InvariantCulture);
            physical_defence = float.Parse(data[17], CultureInfo.InvariantCulture);
            magic_defence = float.Parse(data[18], CultureInfo.InvariantCulture);
            agility = float.Parse(data[19], CultureInfo.InvariantCulture);
            hit_rating = float.Parse(data[20], CultureInfo.InvariantCulture);
            dodge_rating = float.Parse(data[21], CultureInfo.InvariantCulture);
            block_rating = float.Parse(data[22], CultureInfo.InvariantCulture);
            crit_rating = float.Parse(data[23], CultureInfo.InvariantCulture);
            crit_damage_rating = float.Parse(data[24], CultureInfo.InvariantCulture);
            resilience_rating = float.Parse(data[25], CultureInfo.InvariantCulture);
            rage_recovery = float.Parse(data[26], CultureInfo.InvariantCulture);
            damage_increase_ratio = float.Parse(data[27], CultureInfo.InvariantCulture);
            treatment_increase_ratio = float.Parse(data[28], CultureInfo.InvariantCulture);
            // sell_price and use_cost stay text, so non-numeric content in cells 29 and 30 does
            // not stop the parse.
            sell_price = data[29];
            use_cost = data[30];
            // drop must be integer text, unlike the two price cells just before it.
            drop = int.Parse(data[31]);
            get_point = data[32];
            strength_id = int.Parse(data[33]);
            jinglian_id = int.Parse(data[34]);
            get_point_des = data[35];
            special_des = data[36];
            display_type = int.Parse(data[37]);
            // consume_activity reads the last cell, data[38]. A row of thirty-eight cells throws
            // IndexOutOfRangeException here after every other field is set.
            consume_activity = int.Parse(data[38]);
        }
        catch (Exception e)
        {
            // The log line includes e.ToString(), so the exception type and stack trace show which
            // read failed. The message names the table but not the row's id.
            Debug.LogError("Parse table static_item Error : " + e.ToString());
        }
    }
}
