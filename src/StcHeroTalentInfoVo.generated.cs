/*
 * Holds one row of static_hero_talent_info. Parse reads ten cells in order: four integers, then
 * four text cells stored unchanged, then icon and ability as integers.
 */
using UnityEngine;
using System;

public class StcHeroTalentInfoVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_hero_talent_info";

    public int id;    // 编号/*type=2*/
    public int node;    // 对应节点库编号/*type=2*/
    public int lv;    // 等级/*type=2*/
    public int cond;    // 激活等级/*type=2*/
    public string name;    // 名称/*type=1*/
    public string attr;    // 属性加成/*type=1*/
    public string cost;    // 消耗类型,消耗数量/*type=1*/
    public string desc;    // 描述（光晕树）/*type=1*/
    public int icon;    // 图标/*type=2*/
    public int ability;    // 评分/*type=2*/

    public StcHeroTalentInfoVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            node = int.Parse(data[1]);
            lv = int.Parse(data[2]);
            cond = int.Parse(data[3]);
            name = data[4];
            attr = data[5];
            cost = data[6];
            desc = data[7];
            // icon and ability are read last, so a row missing cell 8 or 9 still fills every text
            // field before the exception is logged.
            icon = int.Parse(data[8]);
            ability = int.Parse(data[9]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_hero_talent_info Error : " + e.ToString());
        }
    }
}
