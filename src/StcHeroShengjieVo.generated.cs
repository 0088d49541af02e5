/*
 * Holds one row of static_hero_shengjie with ten cells. Parse reads integers from cells 0, 1, 2
 * and 7, copies five text cells unchanged, and reads glory_rating from the last cell as a float.
 */
using UnityEngine;
using System;

public class StcHeroShengjieVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_hero_shengjie";

    public int id;    // 编号/*type=2*/
    public int kind;    // 类型/*type=2*/
    public int level;    // （kind1可突破等级/kind4更新）/*type=2*/
    public string name;    // 名字/*type=1*/
    public string item;    // 消耗道具格式道具Id:道具个数/*type=1*/
    public string exp_range;    // 经验区间（旧）/*type=1*/
    public string add_attr;    // 属性增加（新）/*type=1*/
    public int skill_level;    // 高级魔血神技 技能上限/*type=2*/
    public string rating;    // 评分/*type=1*/
    public float glory_rating;    // 勇者会评分 预备/*type=5*/

    public StcHeroShengjieVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            kind = int.Parse(data[1]);
            level = int.Parse(data[2]);
            name = data[3];
            item = data[4];
            exp_range = data[5];
            add_attr = data[6];
            skill_level = int.Parse(data[7]);
            rating = data[8];
            // The invariant culture makes "2.5" parse as 2.5 whatever the device culture. A cell
            // such as "2,5" takes the comma as a group separator and gives 25, not 2.5.
            glory_rating = float.Parse(data[9], System.Globalization.CultureInfo.InvariantCulture);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_hero_shengjie Error : " + e.ToString());
        }
    }
}
