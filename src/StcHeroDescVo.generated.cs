/*
 * Holds one row of static_hero_desc. Parse reads five cells in order, keeping desc_total as text
 * and the other four as integers.
 */
using UnityEngine;
using System;

public class StcHeroDescVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_hero_desc";

    public int id;    // 编号/*type=2*/
    public int hero_id;    // 英雄id/*type=2*/
    public string desc_total;    // 总体描述/*type=1*/
    public int skill;    // 技能声音编号/*type=2*/
    public int sound;    // 召唤声音编号/*type=2*/

    public StcHeroDescVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            hero_id = int.Parse(data[1]);
            desc_total = data[2];
            // A non-numeric skill cell stops the parse here. skill and sound keep their earlier
            // values, while desc_total is already set.
            skill = int.Parse(data[3]);
            sound = int.Parse(data[4]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_hero_desc Error : " + e.ToString());
        }
    }
}
