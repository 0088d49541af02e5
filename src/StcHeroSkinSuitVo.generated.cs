/*
 * Holds one row of static_hero_skin_suit. Parse reads id, node and num as integers from cells 0 to
 * 2, then copies attr, name, desc and total_name unchanged from cells 3 to 6.
 */
using UnityEngine;
using System;

public class StcHeroSkinSuitVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_hero_skin_suit";

    public int id;    // 编号/*type=2*/
    public int node;    // 节点库id/*type=2*/
    public int num;    // 英雄皮肤个数/*type=2*/
    public string attr;    // 属性类型，属性增加值/*type=1*/
    public string name;    // 套装名称/*type=1*/
    public string desc;    // 套装描述/*type=1*/
    public string total_name;    // totalname/*type=1*/

    public StcHeroSkinSuitVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            node = int.Parse(data[1]);
            // If num's cell overflows an int, as "3000000000" does, the OverflowException leaves
            // all four strings at their earlier values.
            num = int.Parse(data[2]);
            attr = data[3];
            name = data[4];
            desc = data[5];
            total_name = data[6];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_hero_skin_suit Error : " + e.ToString());
        }
    }
}
