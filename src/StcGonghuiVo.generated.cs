/*
 * Holds one row of static_gonghui. Parse reads six integer cells, id through zl_num, then keeps
 * cell 6 as the raw donate_reward string, so a row needs at least seven cells.
 */
using UnityEngine;
using System;

public class StcGonghuiVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_gonghui";

    public int id;    // 编号/*type=2*/
    public int level;    // 等级/*type=2*/
    public int exp;    // 经验值/*type=2*/
    public int all_num;    // 总人数上限/*type=2*/
    public int vice_num;    // 副会长数量/*type=2*/
    public int zl_num;    // 精英数量/*type=2*/
    public string donate_reward;    // 贡献奖励/*type=3*/

    public StcGonghuiVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            level = int.Parse(data[1]);
            exp = int.Parse(data[2]);
            all_num = int.Parse(data[3]);
            vice_num = int.Parse(data[4]);
            zl_num = int.Parse(data[5]);
            donate_reward = data[6];
        }
        catch (Exception e)
        {
            // A six-cell row throws IndexOutOfRangeException at data[6] after every integer is
            // set, so only donate_reward keeps its earlier value, which is null on a freshly
            // constructed object.
            Debug.LogError("Parse table static_gonghui Error : " + e.ToString());
        }
    }
}
