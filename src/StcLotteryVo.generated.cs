/*
 * Holds one row of static_lottery. Parse reads five integer cells and keeps cost_res and
 * spare_cost_res, cells 3 and 6, as unsplit strings.
 */
using UnityEngine;
using System;

public class StcLotteryVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_lottery";

    public int id;    // 编号/*type=2*/
    public int drop_ids;    // 物品掉落id/*type=2*/
    public int drop_num;    // 产出个数/*type=2*/
    public string cost_res;    // 资源消耗（3,0，表单）/*type=1*/
    public int free_cd;    // 免费cd/*type=2*/
    public int free_times;    // 免费次数/*type=2*/
    public string spare_cost_res;    // 备用资源消耗（3,道具ID,数量）/*type=1*/

    public StcLotteryVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            drop_ids = int.Parse(data[1]);
            drop_num = int.Parse(data[2]);
            cost_res = data[3];
            // A bad free_cd cell stops the parse with cost_res already set. free_cd, free_times
            // and spare_cost_res keep their earlier values.
            free_cd = int.Parse(data[4]);
            free_times = int.Parse(data[5]);
            spare_cost_res = data[6];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_lottery Error : " + e.ToString());
        }
    }
}
