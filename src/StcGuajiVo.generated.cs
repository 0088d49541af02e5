/*
 * Holds one row of static_guaji with fifteen cells, indexes 0 to 14. Parse reads most cells as
 * integers and keeps client_drop_desc, npc_group_id, share_reward and boss_pos as strings. Reads
 * run in cell order, so a failure at one index leaves that field and every later one at their
 * earlier values. The exception is logged instead of thrown.
 */
using UnityEngine;
using System;

public class StcGuajiVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_guaji";

    public int id;    // 编号/*type=2*/
    public int nandu;    // 难度/*type=2*/
    public string client_drop_desc;    // 客户端显示的掉落描述/*type=1*/
    public int boss_group_id;    // BOSS四人组合ID/*type=2*/
    public int boss_drop_id;    // BOSS掉落ID/*type=2*/
    public string npc_group_id;    // 小怪四人组合ID/*type=1*/
    public int npc_drop_id1;    // 小怪掉落ID1/*type=2*/
    public int npc_drop_id2;    // 小怪掉落ID2/*type=2*/
    public string share_reward;    // 队伍分享奖励/*type=3*/
    public string boss_pos;    // BOSS出战位置，以逗号分隔/*type=1*/
    public int stage_id;    // 前端小关卡id/*type=2*/
    public int btl_stage_id;    // 对应战斗配置id/*type=2*/
    public int cost_jingli;    // 星座点开启扣除的精力值/*type=2*/
    public int pvp_drop;    // 玩家死亡闯关掉落/*type=2*/
    public int boss_lv_limit;    // boss等级限制  除去玩家等级的差值/*type=2*/

    public StcGuajiVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            nandu = int.Parse(data[1]);
            client_drop_desc = data[2];
            boss_group_id = int.Parse(data[3]);
            boss_drop_id = int.Parse(data[4]);
            // npc_group_id is kept as a string, unlike boss_group_id, so non-numeric text in this
            // cell does not fail here.
            npc_group_id = data[5];
            npc_drop_id1 = int.Parse(data[6]);
            npc_drop_id2 = int.Parse(data[7]);
            share_reward = data[8];
            boss_pos = data[9];
            stage_id = int.Parse(data[10]);
            btl_stage_id = int.Parse(data[11]);
            cost_jingli = int.Parse(data[12]);
            pvp_drop = int.Parse(data[13]);
            // A row of fourteen cells throws IndexOutOfRangeException here, after every other
            // field is set.
            boss_lv_limit = int.Parse(data[14]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_guaji Error : " + e.ToString());
        }
    }
}
