/*
 * Holds one row of static_horsejingtong with ten cells. Parse reads desc, singlecost and prop as
 * unsplit text from cells 1, 5 and 6, and the other seven cells as integers, in index order.
 */
using UnityEngine;
using System;

public class StcHorsejingtongVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_horsejingtong";

    public int id;    // 编号/*type=2*/
    public string desc;    // 名称/*type=1*/
    public int level;    // 精通等级/*type=2*/
    public int exp;    // 当前精通等级的上限经验值/*type=2*/
    public int singleexp;    // 单次增加经验值/*type=2*/
    public string singlecost;    // 单次增加经验道具的消耗/*type=1*/
    public string prop;    // 当前等级的属性加成/*type=1*/
    public int rank;    // 坐骑阶段等级要求/*type=2*/
    public int skilltype;    // 固化技能类型/*type=2*/
    public int sort;    // 排序/*type=2*/

    public StcHorsejingtongVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            desc = data[1];
            level = int.Parse(data[2]);
            // exp and singleexp are stored as written. Nothing here checks that singleexp is below
            // exp or that either is positive.
            exp = int.Parse(data[3]);
            singleexp = int.Parse(data[4]);
            singlecost = data[5];
            prop = data[6];
            rank = int.Parse(data[7]);
            skilltype = int.Parse(data[8]);
            sort = int.Parse(data[9]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_horsejingtong Error : " + e.ToString());
        }
    }
}
